using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1SuperTooltip;
using DockFloat.Docking;

namespace RoutePro3000
{
    public partial class ProjectWizard : DockContent
    {
        /// <summary>
        /// Builds the form: creates the controls the code uses, puts the wizard steps on the pages of
        /// ProjectWizardTabs and the per-process steps on the pages of PCBsubTabs, and wires the
        /// handlers. Which page a step's index selects comes from ConfigSettings, so the pages are
        /// added in the order the steps appear in the code.
        /// </summary>
        private void buf()
        {
            this.mn = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectWizard));
            this.ProjectWizardTabs = new C1DockingTab();
            this.PCBsubTabs = new C1DockingTab();
            this.tabPage1 = new C1DockingTabPage();
            this.tabPage2 = new C1DockingTabPage();
            this.tabPage3 = new C1DockingTabPage();
            this.tabPage4 = new C1DockingTabPage();
            this.tabPage5 = new C1DockingTabPage();
            this.tabPage6 = new C1DockingTabPage();
            this.tabPage7 = new C1DockingTabPage();
            this.tabPage8 = new C1DockingTabPage();
            this.tabPage9 = new C1DockingTabPage();
            this.tabPage10 = new C1DockingTabPage();
            this.tabPage11 = new C1DockingTabPage();
            this.tabPage12 = new C1DockingTabPage();
            this.tabPage13 = new C1DockingTabPage();
            this.tabPage14 = new C1DockingTabPage();
            this.tabPage15 = new C1DockingTabPage();
            this.na = new System.Windows.Forms.Label();
            this.mp = new System.Windows.Forms.Label();
            this.mw = new System.Windows.Forms.Label();
            this.mx = new System.Windows.Forms.Label();
            this.oo = new System.Windows.Forms.Label();
            this.px = new System.Windows.Forms.Label();
            this.pa = new System.Windows.Forms.Label();
            this.pc = new System.Windows.Forms.Label();
            this.pe = new System.Windows.Forms.Label();
            this.pg = new System.Windows.Forms.Label();
            this.rootCancel = new System.Windows.Forms.Panel();
            this.windowInstance = new System.Windows.Forms.Panel();
            this.rootVariable = new System.Windows.Forms.Panel();
            this.firstUserData = new System.Windows.Forms.Panel();
            this.c1TextBox3 = new C1TextBox();
            this.c1TextBox1 = new C1TextBox();
            this.c1TextBox2 = new C1TextBox();
            this.c1Button1 = new C1Button();
            this.UpdateProjectButton = new C1Button();
            this.c1Button2 = new C1Button();
            this.nw = new C1Button();
            this.ny = new System.Windows.Forms.Label();
            this.ob = new System.Windows.Forms.Label();
            this.nt = new System.Windows.Forms.Label();
            this.rp = new C1FlexGrid();
            this.nd = new C1Button();
            this.pu = new C1Button();
            this.oa = new C1Button();
            this.pp = new C1Button();
            this.nr = new C1Button();
            this.oj = new System.Windows.Forms.Label();
            this.nx = new System.Windows.Forms.Label();
            this.no = new System.Windows.Forms.Label();
            this.ok = new System.Windows.Forms.Label();
            this.ns = new System.Windows.Forms.Label();
            this.nj = new System.Windows.Forms.Label();
            this.sj = new System.Windows.Forms.ComboBox();
            this.sk = new System.Windows.Forms.ComboBox();
            this.oi = new System.Windows.Forms.RadioButton();
            this.pq = new C1Button();
            this.nv = new C1Button();
            this.nh = new C1Button();
            this.ol = new System.Windows.Forms.Label();
            this.nn = new System.Windows.Forms.Label();
            this.ne = new System.Windows.Forms.Label();
            this.oh = new System.Windows.Forms.Label();
            this.ov = new System.Windows.Forms.Label();
            this.ro = new System.Windows.Forms.Label();
            this.rr = new System.Windows.Forms.Label();
            this.rs = new System.Windows.Forms.Label();
            this.rz = new System.Windows.Forms.Label();
            this.rw = new System.Windows.Forms.Label();
            this.rt = new System.Windows.Forms.Label();
            this.sh = new System.Windows.Forms.Label();
            this.si = new System.Windows.Forms.Label();
            this.sc = new System.Windows.Forms.Label();
            this.rv = new System.Windows.Forms.Label();
            this.ru = new System.Windows.Forms.Label();
            this.sa = new System.Windows.Forms.RadioButton();
            this.sb = new System.Windows.Forms.RadioButton();
            this.pr = new C1Button();
            this.pj = new C1Button();
            this.nm = new C1Button();
            this.ry = new System.Windows.Forms.Label();
            this.wrapperCollection = new System.Windows.Forms.Label();
            this.rj = new System.Windows.Forms.Label();
            this.sessionList = new System.Windows.Forms.Label();
            this.wrapperLength = new System.Windows.Forms.Label();
            this.lastPath = new System.Windows.Forms.Label();
            this.messageCount = new System.Windows.Forms.Label();
            this.om = new System.Windows.Forms.Label();
            this.ni = new System.Windows.Forms.Label();
            this.nb = new System.Windows.Forms.Label();
            this.oc = new System.Windows.Forms.Label();
            this.og = new System.Windows.Forms.Label();
            this.op = new System.Windows.Forms.Label();
            this.ow = new System.Windows.Forms.Label();
            this.oy = new System.Windows.Forms.Label();
            this.oz = new System.Windows.Forms.Label();
            this.pn = new System.Windows.Forms.Label();
            this.po = new C1Button();
            this.nq = new C1Button();
            this.pw = new C1Button();
            this.se = new System.Windows.Forms.Label();
            this.oq = new C1PictureBox();
            this.rx = new System.Windows.Forms.TextBox();
            this.ps = new C1Button();
            this.nl = new C1Button();
            this.sf = new System.Windows.Forms.Label();
            this.rk = new System.Windows.Forms.Label();
            this.rl = new C1Button();
            this.rm = new C1Button();
            this.rn = new C1Button();
            this.sg = new System.Windows.Forms.Label();
            this.pt = new C1Button();
            this.ng = new C1Button();
            this.qc = new System.Windows.Forms.Label();
            this.qe = new System.Windows.Forms.Label();
            this.qf = new System.Windows.Forms.Label();
            this.tq = new System.Windows.Forms.Label();
            this.ti = new System.Windows.Forms.ComboBox();
            this.managerInstance = new System.Windows.Forms.Panel();
            this.ug = new System.Windows.Forms.NumericUpDown();
            this.uj = new System.Windows.Forms.NumericUpDown();
            this.ul = new System.Windows.Forms.NumericUpDown();
            this.uk = new System.Windows.Forms.NumericUpDown();
            this.uh = new System.Windows.Forms.NumericUpDown();
            this.ui = new System.Windows.Forms.NumericUpDown();
            this.wf = new System.Windows.Forms.ComboBox();
            this.ua = new System.Windows.Forms.CheckBox();
            this.tr = new System.Windows.Forms.Label();
            this.containerDisposed = new System.Windows.Forms.Label();
            this.tf = new System.Windows.Forms.Label();
            this.tg = new System.Windows.Forms.Label();
            this.th = new System.Windows.Forms.Label();
            this.tj = new System.Windows.Forms.Label();
            this.tk = new System.Windows.Forms.Label();
            this.tl = new System.Windows.Forms.Label();
            this.tm = new System.Windows.Forms.Label();
            this.tn = new System.Windows.Forms.Label();
            this.to = new System.Windows.Forms.Label();
            this.tp = new System.Windows.Forms.Label();
            this.managerLength = new System.Windows.Forms.Label();
            this.qg = new C1Button();
            this.qh = new C1Button();
            this.qi = new C1Button();
            this.py = new System.Windows.Forms.Label();
            this.qk = new System.Windows.Forms.Label();
            this.ql = new System.Windows.Forms.Label();
            this.tz = new System.Windows.Forms.Label();
            this.sq = new System.Windows.Forms.ComboBox();
            this.urlInitialized = new System.Windows.Forms.Panel();
            this.st = new C1PictureBox();
            this.uo = new System.Windows.Forms.NumericUpDown();
            this.un = new System.Windows.Forms.NumericUpDown();
            this.um = new System.Windows.Forms.NumericUpDown();
            this.up = new System.Windows.Forms.NumericUpDown();
            this.uq = new System.Windows.Forms.NumericUpDown();
            this.uu = new System.Windows.Forms.NumericUpDown();
            this.wg = new System.Windows.Forms.ComboBox();
            this.ub = new System.Windows.Forms.CheckBox();
            this.td = new System.Windows.Forms.Label();
            this.sx = new System.Windows.Forms.Label();
            this.te = new System.Windows.Forms.Label();
            this.tb = new System.Windows.Forms.Label();
            this.sy = new System.Windows.Forms.Label();
            this.ss = new System.Windows.Forms.Label();
            this.tc = new System.Windows.Forms.Label();
            this.ta = new System.Windows.Forms.Label();
            this.sz = new System.Windows.Forms.Label();
            this.sd = new System.Windows.Forms.Label();
            this.sn = new System.Windows.Forms.Label();
            this.activeLog = new System.Windows.Forms.Label();
            this.propStoreHandle = new System.Windows.Forms.Label();
            this.qm = new C1Button();
            this.qn = new C1Button();
            this.qo = new C1Button();
            this.pz = new System.Windows.Forms.Label();
            this.qq = new System.Windows.Forms.Label();
            this.qr = new System.Windows.Forms.Label();
            this.ue = new System.Windows.Forms.Label();
            this.tt = new System.Windows.Forms.ComboBox();
            this.tx = new System.Windows.Forms.ComboBox();
            this.ty = new System.Windows.Forms.Panel();
            this.us = new System.Windows.Forms.NumericUpDown();
            this.ut = new System.Windows.Forms.NumericUpDown();
            this.uc = new System.Windows.Forms.CheckBox();
            this.queryID = new System.Windows.Forms.Label();
            this.userDataInstance = new System.Windows.Forms.Label();
            this.ts = new System.Windows.Forms.Label();
            this.tu = new System.Windows.Forms.Label();
            this.qs = new C1Button();
            this.qt = new C1Button();
            this.qu = new C1Button();
            this.qa = new System.Windows.Forms.Label();
            this.qw = new System.Windows.Forms.Label();
            this.qx = new System.Windows.Forms.Label();
            this.ve = new System.Windows.Forms.Label();
            this.uy = new System.Windows.Forms.ComboBox();
            this.vd = new System.Windows.Forms.Panel();
            this.vc = new System.Windows.Forms.NumericUpDown();
            this.vb = new System.Windows.Forms.NumericUpDown();
            this.va = new System.Windows.Forms.NumericUpDown();
            this.vo = new System.Windows.Forms.NumericUpDown();
            this.vp = new System.Windows.Forms.NumericUpDown();
            this.uw = new System.Windows.Forms.CheckBox();
            this.dataSet = new System.Windows.Forms.Label();
            this.childGenerator = new System.Windows.Forms.Label();
            this.nextColor = new System.Windows.Forms.Label();
            this.addressID = new System.Windows.Forms.Label();
            this.filter = new System.Windows.Forms.Label();
            this.nextFont = new System.Windows.Forms.Label();
            this.vw = new System.Windows.Forms.Label();
            this.vy = new System.Windows.Forms.Label();
            this.qy = new C1Button();
            this.qz = new C1Button();
            this.ra = new C1Button();
            this.qb = new System.Windows.Forms.Label();
            this.rd = new System.Windows.Forms.Label();
            this.re = new System.Windows.Forms.Label();
            this.vn = new System.Windows.Forms.Label();
            this.vi = new System.Windows.Forms.ComboBox();
            this.vm = new System.Windows.Forms.Panel();
            this.vl = new System.Windows.Forms.NumericUpDown();
            this.vk = new System.Windows.Forms.NumericUpDown();
            this.vr = new System.Windows.Forms.NumericUpDown();
            this.vq = new System.Windows.Forms.NumericUpDown();
            this.vg = new System.Windows.Forms.CheckBox();
            this.pathCollection = new System.Windows.Forms.Label();
            this.cancelCollection = new System.Windows.Forms.Label();
            this.color = new System.Windows.Forms.Label();
            this.syncObjectCount = new System.Windows.Forms.Label();
            this.activeUrl = new System.Windows.Forms.Label();
            this.variableHeader = new System.Windows.Forms.Label();
            this.vh = new System.Windows.Forms.Label();
            this.vj = new System.Windows.Forms.Label();
            this.rf = new C1Button();
            this.rg = new C1Button();
            this.rh = new C1Button();
            this.pl = new System.Windows.Forms.Label();
            this.ou = new System.Windows.Forms.Label();
            this.sr = new System.Windows.Forms.Label();
            this.wd = new System.Windows.Forms.Label();
            this.vx = new System.Windows.Forms.ComboBox();
            this.we = new System.Windows.Forms.ComboBox();
            this.wc = new System.Windows.Forms.Panel();
            this.wb = new System.Windows.Forms.NumericUpDown();
            this.wa = new System.Windows.Forms.NumericUpDown();
            this.vz = new System.Windows.Forms.NumericUpDown();
            this.vv = new System.Windows.Forms.CheckBox();
            this.userDataMap = new System.Windows.Forms.Label();
            this.propStoreHeader = new System.Windows.Forms.Label();
            this.rootManager = new System.Windows.Forms.Label();
            this.parentPropStore = new System.Windows.Forms.Label();
            this.fontToken = new System.Windows.Forms.Label();
            this.activeNode = new System.Windows.Forms.Label();
            this.tv = new System.Windows.Forms.Label();
            this.tw = new System.Windows.Forms.Label();
            this.ux = new System.Windows.Forms.Label();
            this.uz = new System.Windows.Forms.Label();
            this.pv = new C1Button();
            this.os = new C1Button();
            this.ot = new C1Button();
            this.ud = new C1SuperTooltip(this.mn);
            this.sl = new System.Windows.Forms.ImageList(this.mn);
            this.so = new System.Windows.Forms.ImageList(this.mn);
            this.sp = new System.Windows.Forms.ImageList(this.mn);
            this.su = new System.Windows.Forms.ImageList(this.mn);
            this.vs = new System.Windows.Forms.ImageList(this.mn);
            this.sv = new System.Windows.Forms.Timer(this.mn);
            this.sw = new System.Windows.Forms.Timer(this.mn);
            this.pk = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.ProjectWizardTabs.SuspendLayout();
            this.PCBsubTabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // ProjectWizardTabs
            // 
            this.ProjectWizardTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProjectWizardTabs.Name = "ProjectWizardTabs";
            this.ProjectWizardTabs.Controls.Add(this.tabPage1);
            this.ProjectWizardTabs.Controls.Add(this.tabPage2);
            this.ProjectWizardTabs.Controls.Add(this.tabPage3);
            this.ProjectWizardTabs.Controls.Add(this.tabPage4);
            this.ProjectWizardTabs.Controls.Add(this.tabPage5);
            this.ProjectWizardTabs.Controls.Add(this.tabPage6);
            // 
            // PCBsubTabs
            // 
            this.PCBsubTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PCBsubTabs.Name = "PCBsubTabs";
            this.PCBsubTabs.Controls.Add(this.tabPage7);
            this.PCBsubTabs.Controls.Add(this.tabPage8);
            this.PCBsubTabs.Controls.Add(this.tabPage9);
            this.PCBsubTabs.Controls.Add(this.tabPage10);
            this.PCBsubTabs.Controls.Add(this.tabPage11);
            this.PCBsubTabs.Controls.Add(this.tabPage12);
            this.PCBsubTabs.Controls.Add(this.tabPage13);
            this.PCBsubTabs.Controls.Add(this.tabPage14);
            this.PCBsubTabs.Controls.Add(this.tabPage15);
            this.ProjectWizardTabs.SelectedIndexChanged += new System.EventHandler(this.ProjectWizardTabs_SelectedIndexChanged);
            this.PCBsubTabs.SelectedIndexChanged += new System.EventHandler(this.PCBsubTabs_SelectedIndexChanged);
            // 
            // na
            // 
            this.na.Name = "na";
            this.na.AutoSize = true;
            // 
            // mp
            // 
            this.mp.Name = "mp";
            this.mp.AutoSize = true;
            // 
            // mw
            // 
            this.mw.Name = "mw";
            this.mw.AutoSize = true;
            // 
            // mx
            // 
            this.mx.Name = "mx";
            this.mx.AutoSize = true;
            // 
            // oo
            // 
            this.oo.Name = "oo";
            this.oo.AutoSize = true;
            // 
            // px
            // 
            this.px.Name = "px";
            this.px.AutoSize = true;
            // 
            // pa
            // 
            this.pa.Name = "pa";
            this.pa.AutoSize = true;
            // 
            // pc
            // 
            this.pc.Name = "pc";
            this.pc.AutoSize = true;
            // 
            // pe
            // 
            this.pe.Name = "pe";
            this.pe.AutoSize = true;
            // 
            // pg
            // 
            this.pg.Name = "pg";
            this.pg.AutoSize = true;
            // 
            // rootCancel
            // 
            this.rootCancel.Name = "rootCancel";
            this.rootCancel.Size = new System.Drawing.Size(180, 48);
            this.rootCancel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DetachCommand);
            this.rootCancel.MouseEnter += new System.EventHandler(this.ListWindow);
            this.rootCancel.MouseLeave += new System.EventHandler(this.ReplaceBuilder);
            // 
            // windowInstance
            // 
            this.windowInstance.Name = "windowInstance";
            this.windowInstance.Size = new System.Drawing.Size(180, 48);
            this.windowInstance.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SplitDisk);
            this.windowInstance.MouseEnter += new System.EventHandler(this.AllocateDirectory);
            this.windowInstance.MouseLeave += new System.EventHandler(this.ReplaceBuilder);
            // 
            // rootVariable
            // 
            this.rootVariable.Name = "rootVariable";
            this.rootVariable.Size = new System.Drawing.Size(180, 48);
            this.rootVariable.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SortXmlFile);
            this.rootVariable.MouseEnter += new System.EventHandler(this.Check);
            this.rootVariable.MouseLeave += new System.EventHandler(this.ReplaceBuilder);
            // 
            // firstUserData
            // 
            this.firstUserData.Name = "firstUserData";
            this.firstUserData.Size = new System.Drawing.Size(180, 48);
            this.firstUserData.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HideToolbox);
            this.firstUserData.MouseEnter += new System.EventHandler(this.TestPage);
            this.firstUserData.MouseLeave += new System.EventHandler(this.ReplaceBuilder);
            // 
            // c1TextBox3
            // 
            this.c1TextBox3.Name = "c1TextBox3";
            this.c1TextBox3.Size = new System.Drawing.Size(200, 20);
            this.c1TextBox3.TextChanged += new System.EventHandler(this.c1TextBox3_TextChanged);
            // 
            // c1TextBox1
            // 
            this.c1TextBox1.Name = "c1TextBox1";
            this.c1TextBox1.Size = new System.Drawing.Size(200, 20);
            this.c1TextBox1.TextChanged += new System.EventHandler(this.c1TextBox1_TextChanged);
            // 
            // c1TextBox2
            // 
            this.c1TextBox2.Name = "c1TextBox2";
            this.c1TextBox2.Size = new System.Drawing.Size(200, 20);
            this.c1TextBox2.TextChanged += new System.EventHandler(this.c1TextBox2_TextChanged);
            // 
            // c1Button1
            // 
            this.c1Button1.Name = "c1Button1";
            this.c1Button1.Click += new System.EventHandler(this.c1Button1_Click);
            // 
            // UpdateProjectButton
            // 
            this.UpdateProjectButton.Name = "UpdateProjectButton";
            this.UpdateProjectButton.Click += new System.EventHandler(this.UpdateProjectButton_Click);
            // 
            // c1Button2
            // 
            this.c1Button2.Name = "c1Button2";
            this.c1Button2.Click += new System.EventHandler(this.c1Button2_Click);
            // 
            // nw
            // 
            this.nw.Name = "nw";
            this.nw.Click += new System.EventHandler(this.CleanFile);
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            PlaceControls(this.tabPage1, this.na, this.mp, this.mw, this.mx, this.oo, this.px, this.pa, this.pc, this.pe, this.pg, this.rootCancel, this.windowInstance, this.rootVariable, this.firstUserData, this.c1TextBox3, this.c1TextBox1, this.c1TextBox2, this.c1Button1, this.UpdateProjectButton);
            PlaceButtons(this.tabPage1, this.c1Button2, this.nw);
            // 
            // ny
            // 
            this.ny.Name = "ny";
            this.ny.AutoSize = true;
            // 
            // ob
            // 
            this.ob.Name = "ob";
            this.ob.AutoSize = true;
            // 
            // nt
            // 
            this.nt.Name = "nt";
            this.nt.AutoSize = true;
            // 
            // rp
            // 
            this.rp.Name = "rp";
            this.rp.Cols.Count = 6;
            this.rp.Cols.Fixed = 0;
            this.rp.Rows.Count = 1;
            this.rp.Size = new System.Drawing.Size(560, 220);
            this.rp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.RemoveDrive);
            this.rp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ReplaceBuilder);
            // 
            // nd
            // 
            this.nd.Name = "nd";
            this.nd.Click += new System.EventHandler(this.TestRegistry);
            // 
            // pu
            // 
            this.pu.Name = "pu";
            this.pu.Click += new System.EventHandler(this.SortXmlFile);
            // 
            // oa
            // 
            this.oa.Name = "oa";
            this.oa.Click += new System.EventHandler(this.GenerateSolution);
            // 
            // pp
            // 
            this.pp.Name = "pp";
            this.pp.Click += new System.EventHandler(this.ListLine);
            // 
            // nr
            // 
            this.nr.Name = "nr";
            this.nr.Click += new System.EventHandler(this.ProcessStub);
            // 
            // tabPage2
            // 
            this.tabPage2.Name = "tabPage2";
            PlaceControls(this.tabPage2, this.ny, this.ob, this.nt, this.rp, this.nd);
            PlaceButtons(this.tabPage2, this.pu, this.oa, this.pp, this.nr);
            // 
            // oj
            // 
            this.oj.Name = "oj";
            this.oj.AutoSize = true;
            // 
            // nx
            // 
            this.nx.Name = "nx";
            this.nx.AutoSize = true;
            // 
            // no
            // 
            this.no.Name = "no";
            this.no.AutoSize = true;
            // 
            // ok
            // 
            this.ok.Name = "ok";
            this.ok.AutoSize = true;
            // 
            // ns
            // 
            this.ns.Name = "ns";
            this.ns.AutoSize = true;
            // 
            // nj
            // 
            this.nj.Name = "nj";
            this.nj.AutoSize = true;
            // 
            // sj
            // 
            this.sj.Name = "sj";
            this.sj.Size = new System.Drawing.Size(160, 21);
            this.sj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sj.SelectedIndexChanged += new System.EventHandler(this.FormatResource);
            // 
            // sk
            // 
            this.sk.Name = "sk";
            this.sk.Size = new System.Drawing.Size(160, 21);
            this.sk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sk.SelectedIndexChanged += new System.EventHandler(this.PrintPage);
            // 
            // oi
            // 
            this.oi.Name = "oi";
            // 
            // pq
            // 
            this.pq.Name = "pq";
            this.pq.Click += new System.EventHandler(this.ToggleTreeNode);
            // 
            // nv
            // 
            this.nv.Name = "nv";
            this.nv.Click += new System.EventHandler(this.RemoveDrive);
            // 
            // nh
            // 
            this.nh.Name = "nh";
            this.nh.Click += new System.EventHandler(this.ProcessStub);
            // 
            // tabPage3
            // 
            this.tabPage3.Name = "tabPage3";
            PlaceControls(this.tabPage3, this.oj, this.nx, this.no, this.ok, this.ns, this.nj, this.sj, this.sk);
            PlaceButtons(this.tabPage3, this.pq, this.nv, this.nh);
            // 
            // ol
            // 
            this.ol.Name = "ol";
            this.ol.AutoSize = true;
            // 
            // nn
            // 
            this.nn.Name = "nn";
            this.nn.AutoSize = true;
            // 
            // ne
            // 
            this.ne.Name = "ne";
            this.ne.AutoSize = true;
            // 
            // oh
            // 
            this.oh.Name = "oh";
            this.oh.AutoSize = true;
            // 
            // ov
            // 
            this.ov.Name = "ov";
            this.ov.AutoSize = true;
            // 
            // ro
            // 
            this.ro.Name = "ro";
            this.ro.AutoSize = true;
            // 
            // rr
            // 
            this.rr.Name = "rr";
            this.rr.AutoSize = true;
            // 
            // rs
            // 
            this.rs.Name = "rs";
            this.rs.AutoSize = true;
            // 
            // rz
            // 
            this.rz.Name = "rz";
            this.rz.AutoSize = true;
            // 
            // rw
            // 
            this.rw.Name = "rw";
            this.rw.AutoSize = true;
            // 
            // rt
            // 
            this.rt.Name = "rt";
            this.rt.AutoSize = true;
            // 
            // sh
            // 
            this.sh.Name = "sh";
            this.sh.AutoSize = true;
            // 
            // si
            // 
            this.si.Name = "si";
            this.si.AutoSize = true;
            // 
            // sc
            // 
            this.sc.Name = "sc";
            this.sc.AutoSize = true;
            // 
            // rv
            // 
            this.rv.Name = "rv";
            this.rv.AutoSize = true;
            // 
            // ru
            // 
            this.ru.Name = "ru";
            this.ru.AutoSize = true;
            // 
            // sa
            // 
            this.sa.Name = "sa";
            // 
            // sb
            // 
            this.sb.Name = "sb";
            // 
            // pr
            // 
            this.pr.Name = "pr";
            this.pr.Click += new System.EventHandler(this.GenerateConnection);
            // 
            // pj
            // 
            this.pj.Name = "pj";
            this.pj.Click += new System.EventHandler(this.CleanMethod);
            // 
            // nm
            // 
            this.nm.Name = "nm";
            this.nm.Click += new System.EventHandler(this.ProcessStub);
            // 
            // tabPage4
            // 
            this.tabPage4.Name = "tabPage4";
            PlaceControls(this.tabPage4, this.ol, this.nn, this.ne, this.oh, this.ov, this.ro, this.rr, this.rs, this.rz, this.rw, this.rt, this.sh, this.si, this.sc, this.rv, this.ru, this.sa, this.sb, this.oi);
            PlaceButtons(this.tabPage4, this.pr, this.pj, this.nm);
            this.tabPage4.Enter += new System.EventHandler(this.tabPage4_Enter);
            // 
            // tabPage5
            // 
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Controls.Add(this.PCBsubTabs);
            // 
            // ry
            // 
            this.ry.Name = "ry";
            this.ry.AutoSize = true;
            // 
            // wrapperCollection
            // 
            this.wrapperCollection.Name = "wrapperCollection";
            this.wrapperCollection.AutoSize = true;
            // 
            // rj
            // 
            this.rj.Name = "rj";
            this.rj.AutoSize = true;
            // 
            // sessionList
            // 
            this.sessionList.Name = "sessionList";
            this.sessionList.AutoSize = true;
            // 
            // wrapperLength
            // 
            this.wrapperLength.Name = "wrapperLength";
            this.wrapperLength.AutoSize = true;
            // 
            // lastPath
            // 
            this.lastPath.Name = "lastPath";
            this.lastPath.AutoSize = true;
            // 
            // messageCount
            // 
            this.messageCount.Name = "messageCount";
            this.messageCount.AutoSize = true;
            // 
            // om
            // 
            this.om.Name = "om";
            this.om.AutoSize = true;
            // 
            // ni
            // 
            this.ni.Name = "ni";
            this.ni.AutoSize = true;
            // 
            // nb
            // 
            this.nb.Name = "nb";
            this.nb.AutoSize = true;
            // 
            // oc
            // 
            this.oc.Name = "oc";
            this.oc.AutoSize = true;
            // 
            // og
            // 
            this.og.Name = "og";
            this.og.AutoSize = true;
            // 
            // op
            // 
            this.op.Name = "op";
            this.op.AutoSize = true;
            // 
            // ow
            // 
            this.ow.Name = "ow";
            this.ow.AutoSize = true;
            // 
            // oy
            // 
            this.oy.Name = "oy";
            this.oy.AutoSize = true;
            // 
            // oz
            // 
            this.oz.Name = "oz";
            this.oz.AutoSize = true;
            // 
            // pn
            // 
            this.pn.Name = "pn";
            this.pn.AutoSize = true;
            // 
            // po
            // 
            this.po.Name = "po";
            this.po.Click += new System.EventHandler(this.GenerateConnection);
            // 
            // nq
            // 
            this.nq.Name = "nq";
            this.nq.Click += new System.EventHandler(this.CheckPane);
            // 
            // pw
            // 
            this.pw.Name = "pw";
            this.pw.Click += new System.EventHandler(this.CheckPane);
            // 
            // tabPage6
            // 
            this.tabPage6.Name = "tabPage6";
            PlaceControls(this.tabPage6, this.ry, this.wrapperCollection, this.rj, this.sessionList, this.wrapperLength, this.lastPath, this.messageCount, this.om, this.ni, this.nb, this.oc, this.og, this.op, this.ow, this.oy, this.oz, this.pn);
            PlaceButtons(this.tabPage6, this.po, this.nq, this.pw);
            // 
            // se
            // 
            this.se.Name = "se";
            this.se.AutoSize = true;
            // 
            // oq
            // 
            this.oq.Name = "oq";
            this.oq.Size = new System.Drawing.Size(160, 96);
            // 
            // rx
            // 
            this.rx.Name = "rx";
            this.rx.Size = new System.Drawing.Size(160, 20);
            // 
            // ps
            // 
            this.ps.Name = "ps";
            this.ps.Click += new System.EventHandler(this.SaveAspect);
            // 
            // nl
            // 
            this.nl.Name = "nl";
            this.nl.Click += new System.EventHandler(this.CleanMethod);
            // 
            // tabPage7
            // 
            this.tabPage7.Name = "tabPage7";
            PlaceControls(this.tabPage7, this.se, this.oq, this.rx);
            PlaceButtons(this.tabPage7, this.ps, this.nl);
            // 
            // sf
            // 
            this.sf.Name = "sf";
            this.sf.AutoSize = true;
            // 
            // rk
            // 
            this.rk.Name = "rk";
            this.rk.AutoSize = true;
            // 
            // rl
            // 
            this.rl.Name = "rl";
            this.rl.Click += new System.EventHandler(this.SaveAspect);
            // 
            // rm
            // 
            this.rm.Name = "rm";
            this.rm.Click += new System.EventHandler(this.CleanMethod);
            // 
            // rn
            // 
            this.rn.Name = "rn";
            this.rn.Click += new System.EventHandler(this.ProcessStub);
            // 
            // tabPage8
            // 
            this.tabPage8.Name = "tabPage8";
            PlaceControls(this.tabPage8, this.sf, this.rk);
            PlaceButtons(this.tabPage8, this.rl, this.rm, this.rn);
            // 
            // sg
            // 
            this.sg.Name = "sg";
            this.sg.AutoSize = true;
            // 
            // pt
            // 
            this.pt.Name = "pt";
            this.pt.Click += new System.EventHandler(this.SaveAspect);
            // 
            // ng
            // 
            this.ng.Name = "ng";
            this.ng.Click += new System.EventHandler(this.CleanMethod);
            // 
            // tabPage9
            // 
            this.tabPage9.Name = "tabPage9";
            PlaceControls(this.tabPage9, this.sg);
            PlaceButtons(this.tabPage9, this.pt, this.ng);
            // 
            // qc
            // 
            this.qc.Name = "qc";
            this.qc.AutoSize = true;
            // 
            // qe
            // 
            this.qe.Name = "qe";
            this.qe.AutoSize = true;
            // 
            // qf
            // 
            this.qf.Name = "qf";
            this.qf.AutoSize = true;
            // 
            // tq
            // 
            this.tq.Name = "tq";
            this.tq.AutoSize = true;
            // 
            // ti
            // 
            this.ti.Name = "ti";
            this.ti.Size = new System.Drawing.Size(160, 21);
            this.ti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ti.SelectedIndexChanged += new System.EventHandler(this.HideOutline);
            // 
            // managerInstance
            // 
            this.managerInstance.Name = "managerInstance";
            this.managerInstance.Size = new System.Drawing.Size(160, 96);
            // 
            // ug
            // 
            this.ug.Name = "ug";
            this.ug.Size = new System.Drawing.Size(80, 20);
            this.ug.ValueChanged += new System.EventHandler(this.ReduceView);
            this.ug.TextChanged += new System.EventHandler(this.CloseClient);
            // 
            // uj
            // 
            this.uj.Name = "uj";
            this.uj.Size = new System.Drawing.Size(80, 20);
            // 
            // ul
            // 
            this.ul.Name = "ul";
            this.ul.Size = new System.Drawing.Size(80, 20);
            // 
            // uk
            // 
            this.uk.Name = "uk";
            this.uk.Size = new System.Drawing.Size(80, 20);
            // 
            // uh
            // 
            this.uh.Name = "uh";
            this.uh.Size = new System.Drawing.Size(80, 20);
            // 
            // ui
            // 
            this.ui.Name = "ui";
            this.ui.Size = new System.Drawing.Size(80, 20);
            // 
            // wf
            // 
            this.wf.Name = "wf";
            this.wf.Size = new System.Drawing.Size(160, 21);
            this.wf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // ua
            // 
            this.ua.Name = "ua";
            // 
            // tr
            // 
            this.tr.Name = "tr";
            this.tr.AutoSize = true;
            // 
            // containerDisposed
            // 
            this.containerDisposed.Name = "containerDisposed";
            this.containerDisposed.AutoSize = true;
            // 
            // tf
            // 
            this.tf.Name = "tf";
            this.tf.AutoSize = true;
            // 
            // tg
            // 
            this.tg.Name = "tg";
            this.tg.AutoSize = true;
            // 
            // th
            // 
            this.th.Name = "th";
            this.th.AutoSize = true;
            // 
            // tj
            // 
            this.tj.Name = "tj";
            this.tj.AutoSize = true;
            // 
            // tk
            // 
            this.tk.Name = "tk";
            this.tk.AutoSize = true;
            // 
            // tl
            // 
            this.tl.Name = "tl";
            this.tl.AutoSize = true;
            // 
            // tm
            // 
            this.tm.Name = "tm";
            this.tm.AutoSize = true;
            // 
            // tn
            // 
            this.tn.Name = "tn";
            this.tn.AutoSize = true;
            // 
            // to
            // 
            this.to.Name = "to";
            this.to.AutoSize = true;
            // 
            // tp
            // 
            this.tp.Name = "tp";
            this.tp.AutoSize = true;
            // 
            // managerLength
            // 
            this.managerLength.Name = "managerLength";
            this.managerLength.AutoSize = true;
            // 
            // qg
            // 
            this.qg.Name = "qg";
            this.qg.Click += new System.EventHandler(this.SaveAspect);
            // 
            // qh
            // 
            this.qh.Name = "qh";
            this.qh.Click += new System.EventHandler(this.CleanMethod);
            // 
            // qi
            // 
            this.qi.Name = "qi";
            this.qi.Click += new System.EventHandler(this.ProcessStub);
            // 
            // tabPage10
            // 
            this.tabPage10.Name = "tabPage10";
            PlaceControls(this.tabPage10, this.qc, this.qe, this.qf, this.tq, this.ti, this.managerInstance, this.ug, this.uj, this.ul, this.uk, this.uh, this.ui, this.wf, this.ua, this.tr, this.containerDisposed, this.tf, this.tg, this.th, this.tj, this.tk, this.tl, this.tm, this.tn, this.to, this.tp, this.managerLength);
            PlaceButtons(this.tabPage10, this.qg, this.qh, this.qi);
            // 
            // py
            // 
            this.py.Name = "py";
            this.py.AutoSize = true;
            // 
            // qk
            // 
            this.qk.Name = "qk";
            this.qk.AutoSize = true;
            // 
            // ql
            // 
            this.ql.Name = "ql";
            this.ql.AutoSize = true;
            // 
            // tz
            // 
            this.tz.Name = "tz";
            this.tz.AutoSize = true;
            // 
            // sq
            // 
            this.sq.Name = "sq";
            this.sq.Size = new System.Drawing.Size(160, 21);
            this.sq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sq.SelectedIndexChanged += new System.EventHandler(this.OpenDrive);
            this.sq.DropDown += new System.EventHandler(this.FreePartition);
            this.sq.DropDownClosed += new System.EventHandler(this.AddDialog);
            // 
            // urlInitialized
            // 
            this.urlInitialized.Name = "urlInitialized";
            this.urlInitialized.Size = new System.Drawing.Size(160, 96);
            this.urlInitialized.MouseEnter += new System.EventHandler(this.ShowTreeNode);
            // 
            // st
            // 
            this.st.Name = "st";
            this.st.Size = new System.Drawing.Size(160, 96);
            this.st.Visible = false;
            this.st.MouseLeave += new System.EventHandler(this.AllocateVector);
            // 
            // uo
            // 
            this.uo.Name = "uo";
            this.uo.Size = new System.Drawing.Size(80, 20);
            this.uo.ValueChanged += new System.EventHandler(this.AddAspect);
            this.uo.TextChanged += new System.EventHandler(this.FindMemory);
            // 
            // un
            // 
            this.un.Name = "un";
            this.un.Size = new System.Drawing.Size(80, 20);
            // 
            // um
            // 
            this.um.Name = "um";
            this.um.Size = new System.Drawing.Size(80, 20);
            // 
            // up
            // 
            this.up.Name = "up";
            this.up.Size = new System.Drawing.Size(80, 20);
            // 
            // uq
            // 
            this.uq.Name = "uq";
            this.uq.Size = new System.Drawing.Size(80, 20);
            // 
            // uu
            // 
            this.uu.Name = "uu";
            this.uu.Size = new System.Drawing.Size(80, 20);
            // 
            // wg
            // 
            this.wg.Name = "wg";
            this.wg.Size = new System.Drawing.Size(160, 21);
            this.wg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // ub
            // 
            this.ub.Name = "ub";
            // 
            // td
            // 
            this.td.Name = "td";
            this.td.AutoSize = true;
            // 
            // sx
            // 
            this.sx.Name = "sx";
            this.sx.AutoSize = true;
            // 
            // te
            // 
            this.te.Name = "te";
            this.te.AutoSize = true;
            // 
            // tb
            // 
            this.tb.Name = "tb";
            this.tb.AutoSize = true;
            // 
            // sy
            // 
            this.sy.Name = "sy";
            this.sy.AutoSize = true;
            // 
            // ss
            // 
            this.ss.Name = "ss";
            this.ss.AutoSize = true;
            // 
            // tc
            // 
            this.tc.Name = "tc";
            this.tc.AutoSize = true;
            // 
            // ta
            // 
            this.ta.Name = "ta";
            this.ta.AutoSize = true;
            // 
            // sz
            // 
            this.sz.Name = "sz";
            this.sz.AutoSize = true;
            // 
            // sd
            // 
            this.sd.Name = "sd";
            this.sd.AutoSize = true;
            // 
            // sn
            // 
            this.sn.Name = "sn";
            this.sn.AutoSize = true;
            // 
            // activeLog
            // 
            this.activeLog.Name = "activeLog";
            this.activeLog.AutoSize = true;
            // 
            // propStoreHandle
            // 
            this.propStoreHandle.Name = "propStoreHandle";
            this.propStoreHandle.AutoSize = true;
            // 
            // qm
            // 
            this.qm.Name = "qm";
            this.qm.Click += new System.EventHandler(this.SaveAspect);
            // 
            // qn
            // 
            this.qn.Name = "qn";
            this.qn.Click += new System.EventHandler(this.CleanMethod);
            // 
            // qo
            // 
            this.qo.Name = "qo";
            this.qo.Click += new System.EventHandler(this.ProcessStub);
            // 
            // tabPage11
            // 
            this.tabPage11.Name = "tabPage11";
            PlaceControls(this.tabPage11, this.py, this.qk, this.ql, this.tz, this.sq, this.urlInitialized, this.st, this.uo, this.un, this.um, this.up, this.uq, this.uu, this.wg, this.ub, this.td, this.sx, this.te, this.tb, this.sy, this.ss, this.tc, this.ta, this.sz, this.sd, this.sn, this.activeLog, this.propStoreHandle);
            PlaceButtons(this.tabPage11, this.qm, this.qn, this.qo);
            // 
            // pz
            // 
            this.pz.Name = "pz";
            this.pz.AutoSize = true;
            // 
            // qq
            // 
            this.qq.Name = "qq";
            this.qq.AutoSize = true;
            // 
            // qr
            // 
            this.qr.Name = "qr";
            this.qr.AutoSize = true;
            // 
            // ue
            // 
            this.ue.Name = "ue";
            this.ue.AutoSize = true;
            // 
            // tt
            // 
            this.tt.Name = "tt";
            this.tt.Size = new System.Drawing.Size(160, 21);
            this.tt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tt.SelectedIndexChanged += new System.EventHandler(this.ProcessBitmap);
            // 
            // tx
            // 
            this.tx.Name = "tx";
            this.tx.Size = new System.Drawing.Size(160, 21);
            this.tx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // ty
            // 
            this.ty.Name = "ty";
            this.ty.Size = new System.Drawing.Size(160, 96);
            // 
            // us
            // 
            this.us.Name = "us";
            this.us.Size = new System.Drawing.Size(80, 20);
            // 
            // ut
            // 
            this.ut.Name = "ut";
            this.ut.Size = new System.Drawing.Size(80, 20);
            this.ut.ValueChanged += new System.EventHandler(this.RemoveDisk);
            this.ut.TextChanged += new System.EventHandler(this.UnregisterContext);
            // 
            // uc
            // 
            this.uc.Name = "uc";
            // 
            // queryID
            // 
            this.queryID.Name = "queryID";
            this.queryID.AutoSize = true;
            // 
            // userDataInstance
            // 
            this.userDataInstance.Name = "userDataInstance";
            this.userDataInstance.AutoSize = true;
            // 
            // ts
            // 
            this.ts.Name = "ts";
            this.ts.AutoSize = true;
            // 
            // tu
            // 
            this.tu.Name = "tu";
            this.tu.AutoSize = true;
            // 
            // qs
            // 
            this.qs.Name = "qs";
            this.qs.Click += new System.EventHandler(this.SaveAspect);
            // 
            // qt
            // 
            this.qt.Name = "qt";
            this.qt.Click += new System.EventHandler(this.CleanMethod);
            // 
            // qu
            // 
            this.qu.Name = "qu";
            this.qu.Click += new System.EventHandler(this.ProcessStub);
            // 
            // tabPage12
            // 
            this.tabPage12.Name = "tabPage12";
            PlaceControls(this.tabPage12, this.pz, this.qq, this.qr, this.ue, this.tt, this.tx, this.ty, this.us, this.ut, this.uc, this.queryID, this.userDataInstance, this.ts, this.tu);
            PlaceButtons(this.tabPage12, this.qs, this.qt, this.qu);
            // 
            // qa
            // 
            this.qa.Name = "qa";
            this.qa.AutoSize = true;
            // 
            // qw
            // 
            this.qw.Name = "qw";
            this.qw.AutoSize = true;
            // 
            // qx
            // 
            this.qx.Name = "qx";
            this.qx.AutoSize = true;
            // 
            // ve
            // 
            this.ve.Name = "ve";
            this.ve.AutoSize = true;
            // 
            // uy
            // 
            this.uy.Name = "uy";
            this.uy.Size = new System.Drawing.Size(160, 21);
            this.uy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // vd
            // 
            this.vd.Name = "vd";
            this.vd.Size = new System.Drawing.Size(160, 96);
            // 
            // vc
            // 
            this.vc.Name = "vc";
            this.vc.Size = new System.Drawing.Size(80, 20);
            // 
            // vb
            // 
            this.vb.Name = "vb";
            this.vb.Size = new System.Drawing.Size(80, 20);
            // 
            // va
            // 
            this.va.Name = "va";
            this.va.Size = new System.Drawing.Size(80, 20);
            // 
            // vo
            // 
            this.vo.Name = "vo";
            this.vo.Size = new System.Drawing.Size(80, 20);
            // 
            // vp
            // 
            this.vp.Name = "vp";
            this.vp.Size = new System.Drawing.Size(80, 20);
            // 
            // uw
            // 
            this.uw.Name = "uw";
            // 
            // dataSet
            // 
            this.dataSet.Name = "dataSet";
            this.dataSet.AutoSize = true;
            // 
            // childGenerator
            // 
            this.childGenerator.Name = "childGenerator";
            this.childGenerator.AutoSize = true;
            // 
            // nextColor
            // 
            this.nextColor.Name = "nextColor";
            this.nextColor.AutoSize = true;
            // 
            // addressID
            // 
            this.addressID.Name = "addressID";
            this.addressID.AutoSize = true;
            // 
            // filter
            // 
            this.filter.Name = "filter";
            this.filter.AutoSize = true;
            // 
            // nextFont
            // 
            this.nextFont.Name = "nextFont";
            this.nextFont.AutoSize = true;
            // 
            // vw
            // 
            this.vw.Name = "vw";
            this.vw.AutoSize = true;
            // 
            // vy
            // 
            this.vy.Name = "vy";
            this.vy.AutoSize = true;
            // 
            // qy
            // 
            this.qy.Name = "qy";
            this.qy.Click += new System.EventHandler(this.SaveAspect);
            // 
            // qz
            // 
            this.qz.Name = "qz";
            this.qz.Click += new System.EventHandler(this.CleanMethod);
            // 
            // ra
            // 
            this.ra.Name = "ra";
            this.ra.Click += new System.EventHandler(this.ProcessStub);
            // 
            // tabPage13
            // 
            this.tabPage13.Name = "tabPage13";
            PlaceControls(this.tabPage13, this.qa, this.qw, this.qx, this.ve, this.uy, this.vd, this.vc, this.vb, this.va, this.vo, this.vp, this.uw, this.dataSet, this.childGenerator, this.nextColor, this.addressID, this.filter, this.nextFont, this.vw, this.vy);
            PlaceButtons(this.tabPage13, this.qy, this.qz, this.ra);
            // 
            // qb
            // 
            this.qb.Name = "qb";
            this.qb.AutoSize = true;
            // 
            // rd
            // 
            this.rd.Name = "rd";
            this.rd.AutoSize = true;
            // 
            // re
            // 
            this.re.Name = "re";
            this.re.AutoSize = true;
            // 
            // vn
            // 
            this.vn.Name = "vn";
            this.vn.AutoSize = true;
            // 
            // vi
            // 
            this.vi.Name = "vi";
            this.vi.Size = new System.Drawing.Size(160, 21);
            this.vi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // vm
            // 
            this.vm.Name = "vm";
            this.vm.Size = new System.Drawing.Size(160, 96);
            // 
            // vl
            // 
            this.vl.Name = "vl";
            this.vl.Size = new System.Drawing.Size(80, 20);
            // 
            // vk
            // 
            this.vk.Name = "vk";
            this.vk.Size = new System.Drawing.Size(80, 20);
            // 
            // vr
            // 
            this.vr.Name = "vr";
            this.vr.Size = new System.Drawing.Size(80, 20);
            // 
            // vq
            // 
            this.vq.Name = "vq";
            this.vq.Size = new System.Drawing.Size(80, 20);
            // 
            // vg
            // 
            this.vg.Name = "vg";
            // 
            // pathCollection
            // 
            this.pathCollection.Name = "pathCollection";
            this.pathCollection.AutoSize = true;
            // 
            // cancelCollection
            // 
            this.cancelCollection.Name = "cancelCollection";
            this.cancelCollection.AutoSize = true;
            // 
            // color
            // 
            this.color.Name = "color";
            this.color.AutoSize = true;
            // 
            // syncObjectCount
            // 
            this.syncObjectCount.Name = "syncObjectCount";
            this.syncObjectCount.AutoSize = true;
            // 
            // activeUrl
            // 
            this.activeUrl.Name = "activeUrl";
            this.activeUrl.AutoSize = true;
            // 
            // variableHeader
            // 
            this.variableHeader.Name = "variableHeader";
            this.variableHeader.AutoSize = true;
            // 
            // vh
            // 
            this.vh.Name = "vh";
            this.vh.AutoSize = true;
            // 
            // vj
            // 
            this.vj.Name = "vj";
            this.vj.AutoSize = true;
            // 
            // rf
            // 
            this.rf.Name = "rf";
            this.rf.Click += new System.EventHandler(this.SaveAspect);
            // 
            // rg
            // 
            this.rg.Name = "rg";
            this.rg.Click += new System.EventHandler(this.CleanMethod);
            // 
            // rh
            // 
            this.rh.Name = "rh";
            this.rh.Click += new System.EventHandler(this.ProcessStub);
            // 
            // tabPage14
            // 
            this.tabPage14.Name = "tabPage14";
            PlaceControls(this.tabPage14, this.qb, this.rd, this.re, this.vn, this.vi, this.vm, this.vl, this.vk, this.vr, this.vq, this.vg, this.pathCollection, this.cancelCollection, this.color, this.syncObjectCount, this.activeUrl, this.variableHeader, this.vh, this.vj);
            PlaceButtons(this.tabPage14, this.rf, this.rg, this.rh);
            // 
            // pl
            // 
            this.pl.Name = "pl";
            this.pl.AutoSize = true;
            // 
            // ou
            // 
            this.ou.Name = "ou";
            this.ou.AutoSize = true;
            // 
            // sr
            // 
            this.sr.Name = "sr";
            this.sr.AutoSize = true;
            // 
            // wd
            // 
            this.wd.Name = "wd";
            this.wd.AutoSize = true;
            // 
            // vx
            // 
            this.vx.Name = "vx";
            this.vx.Size = new System.Drawing.Size(160, 21);
            this.vx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // we
            // 
            this.we.Name = "we";
            this.we.Size = new System.Drawing.Size(160, 21);
            this.we.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // wc
            // 
            this.wc.Name = "wc";
            this.wc.Size = new System.Drawing.Size(160, 96);
            // 
            // wb
            // 
            this.wb.Name = "wb";
            this.wb.Size = new System.Drawing.Size(80, 20);
            this.wb.ValueChanged += new System.EventHandler(this.FreeDrive);
            // 
            // wa
            // 
            this.wa.Name = "wa";
            this.wa.Size = new System.Drawing.Size(80, 20);
            // 
            // vz
            // 
            this.vz.Name = "vz";
            this.vz.Size = new System.Drawing.Size(80, 20);
            // 
            // vv
            // 
            this.vv.Name = "vv";
            // 
            // userDataMap
            // 
            this.userDataMap.Name = "userDataMap";
            this.userDataMap.AutoSize = true;
            // 
            // propStoreHeader
            // 
            this.propStoreHeader.Name = "propStoreHeader";
            this.propStoreHeader.AutoSize = true;
            // 
            // rootManager
            // 
            this.rootManager.Name = "rootManager";
            this.rootManager.AutoSize = true;
            // 
            // parentPropStore
            // 
            this.parentPropStore.Name = "parentPropStore";
            this.parentPropStore.AutoSize = true;
            // 
            // fontToken
            // 
            this.fontToken.Name = "fontToken";
            this.fontToken.AutoSize = true;
            // 
            // activeNode
            // 
            this.activeNode.Name = "activeNode";
            this.activeNode.AutoSize = true;
            // 
            // tv
            // 
            this.tv.Name = "tv";
            this.tv.AutoSize = true;
            // 
            // tw
            // 
            this.tw.Name = "tw";
            this.tw.AutoSize = true;
            // 
            // ux
            // 
            this.ux.Name = "ux";
            this.ux.AutoSize = true;
            // 
            // uz
            // 
            this.uz.Name = "uz";
            this.uz.AutoSize = true;
            // 
            // pv
            // 
            this.pv.Name = "pv";
            this.pv.Click += new System.EventHandler(this.SaveAspect);
            // 
            // os
            // 
            this.os.Name = "os";
            this.os.Click += new System.EventHandler(this.CleanMethod);
            // 
            // ot
            // 
            this.ot.Name = "ot";
            this.ot.Click += new System.EventHandler(this.ProcessStub);
            // 
            // tabPage15
            // 
            this.tabPage15.Name = "tabPage15";
            PlaceControls(this.tabPage15, this.pl, this.ou, this.sr, this.wd, this.vx, this.we, this.wc, this.wb, this.wa, this.vz, this.vv, this.userDataMap, this.propStoreHeader, this.rootManager, this.parentPropStore, this.fontToken, this.activeNode, this.tv, this.tw, this.ux, this.uz);
            PlaceButtons(this.tabPage15, this.pv, this.os, this.ot);
            // 
            // sv
            // 
            this.sv.Tick += new System.EventHandler(this.BatchBuildAssistant);
            // 
            // sw
            // 
            this.sw.Tick += new System.EventHandler(this.ConnectDockingPane);
            // 
            // sl
            // 
            this.sl.Images.Add(((System.Drawing.Image)(resources.GetObject("sl.Images"))));
            this.sl.Images.Add(((System.Drawing.Image)(resources.GetObject("sl.Images"))));
            // 
            // so
            // 
            this.so.Images.Add(((System.Drawing.Image)(resources.GetObject("so.Images"))));
            this.so.Images.Add(((System.Drawing.Image)(resources.GetObject("so.Images"))));
            // 
            // sp
            // 
            this.sp.Images.Add(((System.Drawing.Image)(resources.GetObject("sp.Images"))));
            this.sp.Images.Add(((System.Drawing.Image)(resources.GetObject("sp.Images"))));
            this.sp.Images.Add(((System.Drawing.Image)(resources.GetObject("sp.Images"))));
            // 
            // su
            // 
            this.su.Images.Add(((System.Drawing.Image)(resources.GetObject("su.Images"))));
            this.su.Images.Add(((System.Drawing.Image)(resources.GetObject("su.Images"))));
            this.su.Images.Add(((System.Drawing.Image)(resources.GetObject("su.Images"))));
            this.su.Images.Add(((System.Drawing.Image)(resources.GetObject("su.Images"))));
            // 
            // vs
            // 
            this.vs.Images.Add(((System.Drawing.Image)(resources.GetObject("vs.Images"))));
            this.vs.Images.Add(((System.Drawing.Image)(resources.GetObject("vs.Images"))));
            // 
            // pk
            // 
            this.pk.Multiselect = true;
            // 
            // ProjectWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.ProjectWizardTabs);
            this.KeyPreview = true;
            this.Name = "ProjectWizard";
            this.Load += new System.EventHandler(this.ProjectWizard_Load);
            this.VisibleChanged += new System.EventHandler(this.ProjectWizard_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProjectWizard_KeyDown);
            this.PCBsubTabs.ResumeLayout(false);
            this.ProjectWizardTabs.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Places the controls of one page one under the other, starting a new column when the
        /// page height is used up.
        /// </summary>
        private static void PlaceControls(Control page, params Control[] controls)
        {
            int x = 12;
            int y = 12;

            foreach (Control control in controls)
            {
                if (y + control.Height > 380)
                {
                    x += 220;
                    y = 12;
                }
                control.Location = new Point(x, y);
                page.Controls.Add(control);
                y += control.Height + 6;
            }
        }

        /// <summary>
        /// Places the step buttons of one page side by side along its bottom edge.
        /// </summary>
        private static void PlaceButtons(Control page, params Control[] buttons)
        {
            int x = 12;

            foreach (Control button in buttons)
            {
                button.Location = new Point(x, 400);
                page.Controls.Add(button);
                x += button.Width + 6;
            }
        }
    }
}
