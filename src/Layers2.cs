/*
 * Defines a dockable panel, deriving from DockContent, that holds a C1FlexGrid named _flex along
 * with ribbon, status bar, input and tooltip controls. Fixed integer constants give the grid
 * column positions. A static constructor loads five type-wide settings from
 * ConfigSettings.DetachCommand once, before any instance is created. Two per-instance settings are
 * read the same way in field initializers, so every setting is in place before the instance
 * constructor calls InitializeComponent.
 */
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using Rectangle = System.Drawing.Rectangle;
using SizeF = System.Drawing.SizeF;
using RectangleF = System.Drawing.RectangleF;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Command;
using C1.Win.C1Input;
using C1.Win.C1List;
using C1.Win.C1SuperTooltip;
using System.ComponentModel.Design;
using DevComponents.DotNetBar;
using ICSharpCode.SharpZipLib.Zip;

namespace RoutePro3000 {
    public partial class Layers2 : DockFloat.Docking.DockContent {
        #region Constructor
        /// <summary>
        /// By the time this runs, the static constructor has already filled SuspendRepaintViewer
        /// and the four static decimal settings.
        /// </summary>
        public Layers2() {
            InitializeComponent();
        }
        #endregion


        #region My Declarations

        #region Constants
        /// <summary>
        /// Being const, this string is copied into any assembly that references it at compile time,
        /// so a change needs those assemblies rebuilt.
        /// </summary>
        public const string LAYERGRIDVERSION = "Version_001";

        /// <summary>
        /// Column positions run contiguously from 0 to 27 with no gaps or repeats, so each constant
        /// names exactly one grid column.
        /// </summary>
        public const int _NullCol = 0;
        public const int _FilenameCol = 1;
        public const int _FileTypeCol = 2;
        public const int _ProcessTypeCol = 3;
        public const int _MaterialCol = 4;
        public const int _ProcessCol = 5;
        public const int _ShowCol = 6;
        public const int _ColorCol = 7;
        public const int _InstructionCol = 8;
        public const int _OffsetXCol = 9;
        public const int _OffsetYCol = 10;
        public const int _ScaleXCol = 11;
        public const int _ScaleYCol = 12;
        public const int _RotateCol = 13;
        public const int _MirrorCol = 14;
        public const int _Layer = 15;
        public const int _MinX = 16;
        public const int _MinY = 17;
        public const int _MaxX = 18;
        public const int _MaxY = 19;
        public const int _Side = 20;
        public const int _DeleteCol = 21;
        public const int _OriginalFile = 22;
        public const int _CalibrationLowX = 23;
        public const int _CalibrationLowY = 24;
        public const int _CalibrationHighX = 25;
        public const int _CalibrationHighY = 26;
        public const int _CalibrationPointsFromFile = 27;
        /// <summary>
        /// At 28, one past the highest column index of 27, this value equals the number of indexed
        /// columns.
        /// </summary>
        public const int _Last = 28;
        #endregion
        #endregion	

        #region Initialization
        /// <summary>
        /// Runs once per application domain, before the first instance is created or a static
        /// member is accessed; each int setting converts exactly to decimal, so a setting of 5
        /// yields 5m.
        /// </summary>
        static Layers2() {
            SuspendRepaintViewer = ConfigSettings.DetachCommand(41052) != 0;
            wx = new decimal(ConfigSettings.DetachCommand(41056));
            wy = new decimal(ConfigSettings.DetachCommand(41060));
            pathPosition = new decimal(ConfigSettings.DetachCommand(41064));
            filterCache = new decimal(ConfigSettings.DetachCommand(41068));
        }

        /// <summary>
        /// Shared by all instances and writable from outside the class; any nonzero setting, such
        /// as 1 or -1, makes it true, and only 0 makes it false.
        /// </summary>
        public static bool SuspendRepaintViewer;
        private static C1.Win.C1FlexGrid.HitTestInfo wv;
        private C1.Win.C1FlexGrid.CellStyle ww;
        /// <summary>
        /// Field initializers run before the constructor body, so these two values are already set
        /// when InitializeComponent is called.
        /// </summary>
        private int generatorList = ConfigSettings.DetachCommand(41044);
        private int sessionSet = ConfigSettings.DetachCommand(41048);
        private static decimal wx;
        private static decimal wy;
        private static decimal pathPosition;
        private static decimal filterCache;
        private System.ComponentModel.IContainer wz;
        private C1.Win.C1List.C1Combo xa;
        private C1.Win.C1Input.C1NumericEdit xb;
        private C1.Win.C1SuperTooltip.C1SuperLabel superLabel;
        private C1.Win.C1Command.C1CommandHolder xd;
        private System.Windows.Forms.OpenFileDialog xf;
        private C1.Win.C1Ribbon.RibbonButton xg;
        private C1.Win.C1Ribbon.RibbonButton xh;
        private C1.Win.C1Ribbon.RibbonButton xi;
        private C1.Win.C1Ribbon.RibbonButton xj;
        private FlexTextBox xk;
        public C1.Win.C1FlexGrid.C1FlexGrid _flex;
        private C1.Win.C1Ribbon.RibbonToggleButton xl;
        private C1.Win.C1Ribbon.C1StatusBar xm;
        private C1.Win.C1Ribbon.RibbonTextBox xn;
        public C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;
        #endregion
    }
}
