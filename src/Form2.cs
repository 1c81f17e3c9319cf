/*
 * Holds the state of a Windows Forms form as fields of a partial class. The state covers the
 * designer's controls, dialogs and components, each kept in a backing field tagged with the
 * property that exposes it, along with COM references to Word and Acrobat, string, flag, integer
 * and integer-array fields, eleven Color slots, and a binding to the Win32 GetVolumeInformationA
 * call. The fields are shared by every member of the class across its partial parts, so any method
 * can read state another one set. None is initialised here, so each starts at its type's default:
 * null for references and arrays, false for flags, zero for integers and Color.Empty for colors.
 */
namespace 双层PDFmaker
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Management;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;
    using Microsoft.VisualBasic.CompilerServices;

    [DesignerGenerated]
    public partial class Form2 : Form
    {
        /// <summary>
        /// IContainer is the designer's holder for non-visual components; disposing the container
        /// disposes every component added to it, so a component never added to it must be disposed
        /// some other way.
        /// </summary>
        private IContainer components;
        private bool udiskflag;
        /// <summary>
        /// AccessedThroughProperty records the name of the property that wraps this field, and
        /// every control field below follows the same pattern. Code should go through the named
        /// property, because a property setter can do work, such as attaching event handlers, that
        /// a direct write to the field would skip.
        /// </summary>
        [AccessedThroughProperty("ListBox1")]
        private ListBox _ListBox1;
        [AccessedThroughProperty("Button3")]
        private Button _Button3;
        [AccessedThroughProperty("Button2")]
        private Button _Button2;
        [AccessedThroughProperty("Button1")]
        private Button _Button1;
        /// <summary>
        /// FolderBrowserDialog and the two OpenFileDialog fields are modal: ShowDialog blocks until
        /// the dialog closes, and SelectedPath or FileName is meaningful only when it returns
        /// DialogResult.OK.
        /// </summary>
        [AccessedThroughProperty("FolderBrowserDialog1")]
        private FolderBrowserDialog _FolderBrowserDialog1;
        [AccessedThroughProperty("OpenFileDialog1")]
        private OpenFileDialog _OpenFileDialog1;
        [AccessedThroughProperty("OpenFileDialog2")]
        private OpenFileDialog _OpenFileDialog2;
        [AccessedThroughProperty("StatusStrip1")]
        private StatusStrip _StatusStrip1;
        [AccessedThroughProperty("ToolStripProgressBar1")]
        private ToolStripProgressBar _ToolStripProgressBar1;
        [AccessedThroughProperty("ToolStripStatusLabel1")]
        private ToolStripStatusLabel _ToolStripStatusLabel1;
        [AccessedThroughProperty("Label16")]
        private Label _Label16;
        [AccessedThroughProperty("Label14")]
        private Label _Label14;
        [AccessedThroughProperty("Label12")]
        private Label _Label12;
        [AccessedThroughProperty("Label10")]
        private Label _Label10;
        [AccessedThroughProperty("Label8")]
        private Label _Label8;
        [AccessedThroughProperty("Label6")]
        private Label _Label6;
        [AccessedThroughProperty("Label4")]
        private Label _Label4;
        [AccessedThroughProperty("Label15")]
        private Label _Label15;
        [AccessedThroughProperty("Label13")]
        private Label _Label13;
        [AccessedThroughProperty("Label11")]
        private Label _Label11;
        [AccessedThroughProperty("Label9")]
        private Label _Label9;
        [AccessedThroughProperty("Label7")]
        private Label _Label7;
        [AccessedThroughProperty("Label5")]
        private Label _Label5;
        [AccessedThroughProperty("Label3")]
        private Label _Label3;
        /// <summary>
        /// NumericUpDown.Value is a decimal that the control keeps between its Minimum and Maximum,
        /// so using it as an int needs an explicit conversion. For example, Convert.ToInt32 turns
        /// 2.5 into 2 because it rounds halves to the even number.
        /// </summary>
        [AccessedThroughProperty("NumericUpDown8")]
        private NumericUpDown _NumericUpDown8;
        [AccessedThroughProperty("NumericUpDown7")]
        private NumericUpDown _NumericUpDown7;
        [AccessedThroughProperty("NumericUpDown6")]
        private NumericUpDown _NumericUpDown6;
        [AccessedThroughProperty("NumericUpDown5")]
        private NumericUpDown _NumericUpDown5;
        [AccessedThroughProperty("NumericUpDown4")]
        private NumericUpDown _NumericUpDown4;
        [AccessedThroughProperty("NumericUpDown3")]
        private NumericUpDown _NumericUpDown3;
        [AccessedThroughProperty("NumericUpDown2")]
        private NumericUpDown _NumericUpDown2;
        [AccessedThroughProperty("Button8")]
        private Button _Button8;
        [AccessedThroughProperty("ListBox3")]
        private ListBox _ListBox3;
        [AccessedThroughProperty("GroupBox5")]
        private GroupBox _GroupBox5;
        [AccessedThroughProperty("Label20")]
        private Label _Label20;
        [AccessedThroughProperty("Label2")]
        private Label _Label2;
        [AccessedThroughProperty("PictureBox2")]
        private PictureBox _PictureBox2;
        [AccessedThroughProperty("PictureBox3")]
        private PictureBox _PictureBox3;
        [AccessedThroughProperty("TextBox6")]
        private TextBox _TextBox6;
        [AccessedThroughProperty("Button12")]
        private Button _Button12;
        [AccessedThroughProperty("Button13")]
        private Button _Button13;
        [AccessedThroughProperty("Button15")]
        private Button _Button15;
        [AccessedThroughProperty("TextBox7")]
        private TextBox _TextBox7;
        [AccessedThroughProperty("Label22")]
        private Label _Label22;
        [AccessedThroughProperty("Label21")]
        private Label _Label21;
        [AccessedThroughProperty("ToolStripSplitButton1")]
        private ToolStripSplitButton _ToolStripSplitButton1;
        [AccessedThroughProperty("ToolStripSplitButton2")]
        private ToolStripSplitButton _ToolStripSplitButton2;
        [AccessedThroughProperty("Label23")]
        private Label _Label23;
        [AccessedThroughProperty("Label25")]
        private Label _Label25;
        [AccessedThroughProperty("Label24")]
        private Label _Label24;
        [AccessedThroughProperty("Label31")]
        private Label _Label31;
        [AccessedThroughProperty("CheckBox1")]
        private CheckBox _CheckBox1;
        [AccessedThroughProperty("Button17")]
        private Button _Button17;
        [AccessedThroughProperty("Button18")]
        private Button _Button18;
        [AccessedThroughProperty("ListBox4")]
        private ListBox _ListBox4;
        [AccessedThroughProperty("ListBox5")]
        private ListBox _ListBox5;
        [AccessedThroughProperty("Button23")]
        private Button _Button23;
        [AccessedThroughProperty("Button24")]
        private Button _Button24;
        [AccessedThroughProperty("Button10")]
        private Button _Button10;
        /// <summary>
        /// The type is written out in full because both System.Threading and System.Windows.Forms
        /// are imported and each defines a Timer. This one raises Tick on the UI thread, so its
        /// handler may touch controls directly but freezes the form while it runs.
        /// </summary>
        [AccessedThroughProperty("Timer1")]
        private System.Windows.Forms.Timer _Timer1;
        [AccessedThroughProperty("Button16")]
        private Button _Button16;
        [AccessedThroughProperty("Button9")]
        private Button _Button9;
        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;
        [AccessedThroughProperty("Button19")]
        private Button _Button19;
        [AccessedThroughProperty("Label27")]
        private Label _Label27;
        [AccessedThroughProperty("Button22")]
        private Button _Button22;
        [AccessedThroughProperty("GroupBox1")]
        private GroupBox _GroupBox1;
        [AccessedThroughProperty("Button14")]
        private Button _Button14;
        [AccessedThroughProperty("Label76")]
        private Label _Label76;
        [AccessedThroughProperty("Label78")]
        private Label _Label78;
        [AccessedThroughProperty("Label77")]
        private Label _Label77;
        [AccessedThroughProperty("PictureBox1")]
        private PictureBox _PictureBox1;
        [AccessedThroughProperty("ContextMenuStrip1")]
        private ContextMenuStrip _ContextMenuStrip1;
        [AccessedThroughProperty("打开文件ToolStripMenuItem")]
        private ToolStripMenuItem _打开文件ToolStripMenuItem;
        [AccessedThroughProperty("复制文件名ToolStripMenuItem")]
        private ToolStripMenuItem _复制文件名ToolStripMenuItem;
        [AccessedThroughProperty("打开所选文件所在文件夹ToolStripMenuItem")]
        private ToolStripMenuItem _打开所选文件所在文件夹ToolStripMenuItem;
        [AccessedThroughProperty("关闭后台OfficePDF进程ToolStripMenuItem")]
        private ToolStripMenuItem _关闭后台OfficePDF进程ToolStripMenuItem;
        /// <summary>
        /// Despite the ToolStripMenuItem names, this field and the other ToolStripMenuItemN fields
        /// hold ToolStripSeparator objects, which draw a divider line in a menu rather than act as
        /// commands.
        /// </summary>
        [AccessedThroughProperty("ToolStripMenuItem1")]
        private ToolStripSeparator _ToolStripMenuItem1;
        [AccessedThroughProperty("上移ToolStripMenuItem")]
        private ToolStripMenuItem _上移ToolStripMenuItem;
        [AccessedThroughProperty("下移ToolStripMenuItem")]
        private ToolStripMenuItem _下移ToolStripMenuItem;
        [AccessedThroughProperty("Button25")]
        private Button _Button25;
        [AccessedThroughProperty("Button21")]
        private Button _Button21;
        /// <summary>
        /// BackgroundWorker runs its DoWork handler on a thread-pool thread, so that handler must
        /// not touch these controls. ProgressChanged and RunWorkerCompleted come back on the
        /// calling thread when RunWorkerAsync was called from the UI thread, and calling
        /// RunWorkerAsync again while IsBusy is true throws InvalidOperationException.
        /// </summary>
        [AccessedThroughProperty("BackgroundWorker1")]
        private BackgroundWorker _BackgroundWorker1;
        [AccessedThroughProperty("Button27")]
        private Button _Button27;
        [AccessedThroughProperty("Button26")]
        private Button _Button26;
        [AccessedThroughProperty("Button28")]
        private Button _Button28;
        [AccessedThroughProperty("ToolStripMenuItem2")]
        private ToolStripSeparator _ToolStripMenuItem2;
        [AccessedThroughProperty("生成图片PDFOSToolStripMenuItem")]
        private ToolStripMenuItem _生成图片PDFOSToolStripMenuItem;
        [AccessedThroughProperty("生成图片PDFToolStripMenuItem")]
        private ToolStripMenuItem _生成图片PDFToolStripMenuItem;
        [AccessedThroughProperty("GroupBox4")]
        private GroupBox _GroupBox4;
        [AccessedThroughProperty("CheckOcrflag")]
        private CheckBox _CheckOcrflag;
        [AccessedThroughProperty("生成双层PDF基于osToolStripMenuItem")]
        private ToolStripMenuItem _生成双层PDF基于osToolStripMenuItem;
        [AccessedThroughProperty("生成双层PDF基于DC生成图片ToolStripMenuItem")]
        private ToolStripMenuItem _生成双层PDF基于DC生成图片ToolStripMenuItem;
        [AccessedThroughProperty("ToolStripMenuItem3")]
        private ToolStripSeparator _ToolStripMenuItem3;
        [AccessedThroughProperty("ToolStripMenuItem4")]
        private ToolStripSeparator _ToolStripMenuItem4;
        [AccessedThroughProperty("纯图片PDF直接OCR识别ToolStripMenuItem")]
        private ToolStripMenuItem _纯图片PDF直接OCR识别ToolStripMenuItem;
        [AccessedThroughProperty("Word转单层PDFToolStripMenuItem")]
        private ToolStripMenuItem _Word转单层PDFToolStripMenuItem;
        [AccessedThroughProperty("GroupBoxWword")]
        private GroupBox _GroupBoxWword;
        [AccessedThroughProperty("Label26")]
        private Label _Label26;
        [AccessedThroughProperty("Label19")]
        private Label _Label19;
        [AccessedThroughProperty("Button6")]
        private Button _Button6;
        [AccessedThroughProperty("ComboBox3")]
        private ComboBox _ComboBox3;
        [AccessedThroughProperty("GroupBox3")]
        private GroupBox _GroupBox3;
        [AccessedThroughProperty("GroupBox25")]
        private GroupBox _GroupBox25;
        [AccessedThroughProperty("TextBox13")]
        private TextBox _TextBox13;
        [AccessedThroughProperty("TextBox12")]
        private TextBox _TextBox12;
        [AccessedThroughProperty("Button5")]
        private Button _Button5;
        [AccessedThroughProperty("PictureBox4")]
        private PictureBox _PictureBox4;
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        [AccessedThroughProperty("Label30")]
        private Label _Label30;
        [AccessedThroughProperty("ComboBox10")]
        private ComboBox _ComboBox10;
        [AccessedThroughProperty("Label17")]
        private Label _Label17;
        [AccessedThroughProperty("Label18")]
        private Label _Label18;
        [AccessedThroughProperty("CheckBoxFullscreen")]
        private CheckBox _CheckBoxFullscreen;
        [AccessedThroughProperty("ComboBox12")]
        private ComboBox _ComboBox12;
        [AccessedThroughProperty("ComboBox11")]
        private ComboBox _ComboBox11;
        [AccessedThroughProperty("Label43")]
        private Label _Label43;
        [AccessedThroughProperty("Button11")]
        private Button _Button11;
        [AccessedThroughProperty("GroupBoxWpic")]
        private GroupBox _GroupBoxWpic;
        [AccessedThroughProperty("PictureBox5")]
        private PictureBox _PictureBox5;
        [AccessedThroughProperty("Button20")]
        private Button _Button20;
        [AccessedThroughProperty("ToolStripMenuItem5")]
        private ToolStripSeparator _ToolStripMenuItem5;
        [AccessedThroughProperty("加文字水印ToolStripMenuItem")]
        private ToolStripMenuItem _加文字水印ToolStripMenuItem;
        [AccessedThroughProperty("加图片水印ToolStripMenuItem")]
        private ToolStripMenuItem _加图片水印ToolStripMenuItem;
        /// <summary>
        /// ColorDialog.Color reflects the user's choice only when ShowDialog returns
        /// DialogResult.OK; on Cancel it keeps its previous value.
        /// </summary>
        [AccessedThroughProperty("ColorDialog1")]
        private ColorDialog _ColorDialog1;
        /// <summary>
        /// The opacity, ratio and position settings are held as free text in TextBox controls
        /// rather than numeric controls, so any numeric use must parse Text, and that parse fails
        /// on blank or non-numeric input.
        /// </summary>
        [AccessedThroughProperty("TextBoxnOpacity")]
        private TextBox _TextBoxnOpacity;
        [AccessedThroughProperty("Label28")]
        private Label _Label28;
        [AccessedThroughProperty("TextBoxRatiopic")]
        private TextBox _TextBoxRatiopic;
        [AccessedThroughProperty("TextBoxnOpacitypic")]
        private TextBox _TextBoxnOpacitypic;
        [AccessedThroughProperty("Label32")]
        private Label _Label32;
        [AccessedThroughProperty("Label29")]
        private Label _Label29;
        [AccessedThroughProperty("TextBoxposiy")]
        private TextBox _TextBoxposiy;
        [AccessedThroughProperty("TextBoxposix")]
        private TextBox _TextBoxposix;
        [AccessedThroughProperty("Label34")]
        private Label _Label34;
        [AccessedThroughProperty("Label33")]
        private Label _Label33;
        [AccessedThroughProperty("ComboBox1")]
        private ComboBox _ComboBox1;
        [AccessedThroughProperty("Label35")]
        private Label _Label35;
        /// <summary>
        /// An ImageList scales every image it holds to its single ImageSize, and images are fetched
        /// by index or key, so an index past its count fails.
        /// </summary>
        [AccessedThroughProperty("ImageList1")]
        private ImageList _ImageList1;
        [AccessedThroughProperty("浏览添加文件ToolStripMenuItem1")]
        private ToolStripMenuItem _浏览添加文件ToolStripMenuItem1;
        [AccessedThroughProperty("CheckWaterT")]
        private CheckBox _CheckWaterT;
        [AccessedThroughProperty("CheckWaterP")]
        private CheckBox _CheckWaterP;
        [AccessedThroughProperty("ButtonWWW")]
        private Button _ButtonWWW;
        [AccessedThroughProperty("ToolStripMenuItem6")]
        private ToolStripSeparator _ToolStripMenuItem6;
        [AccessedThroughProperty("访问官网wwwtorsariacomToolStripMenuItem")]
        private ToolStripMenuItem _访问官网wwwtorsariacomToolStripMenuItem;
        [AccessedThroughProperty("查看生成过程日志ToolStripMenuItem")]
        private ToolStripMenuItem _查看生成过程日志ToolStripMenuItem;
        /// <summary>
        /// These are Word COM automation objects. MyDoc refers to a document inside the Word
        /// instance that MyWord controls, so MyDoc is usable only while that instance is running,
        /// and both references stay live across method calls because they are fields rather than
        /// locals.
        /// </summary>
        private Microsoft.Office.Interop.Word.Application MyWord;
        private Microsoft.Office.Interop.Word.Document MyDoc;
        /// <summary>
        /// These two flags start false, as do udiskflag, rflag and firstopenflag. A method that
        /// relies on one of them must set it first, because the declarations give none of them a
        /// value.
        /// </summary>
        private bool WordWasNotRunning;
        private bool DocWasNotOpened;
        /// <summary>
        /// These are Acrobat COM objects. AcroAVDoc is a document view inside the Acrobat
        /// application that AcroApp controls, so the same dependency applies as with the Word pair
        /// above.
        /// </summary>
        private Acrobat.AcroApp MyPDF;
        private Acrobat.AcroAVDoc MyPDFDoc;
        /// <summary>
        /// String fields start as null rather than empty. Calling a string method on one before
        /// assignment throws NullReferenceException, while concatenation treats null as empty.
        /// </summary>
        private string str1;
        private string FilePath;
        /// <summary>
        /// Fpath and the int arrays below stay null until assigned, and once created their lengths
        /// are fixed. Reading Length or indexing before assignment throws NullReferenceException,
        /// and an index past the end throws IndexOutOfRangeException.
        /// </summary>
        private string[] Fpath;
        private int[] pages;
        /// <summary>
        /// sumpage and totalpages are plain int fields starting at zero. C# int addition is
        /// unchecked by default, so a running total that passes 2,147,483,647 wraps to a negative
        /// number instead of throwing.
        /// </summary>
        private int sumpage;
        private int[] firstpages;
        private int[] firstshowpages;
        private int totalpages;
        private string Wpic;
        private string Wword;
        private int FType;
        private bool rflag;
        private bool firstopenflag;
        /// <summary>
        /// Color is a struct, so these eleven fields start as Color.Empty. Its IsEmpty is true and
        /// ToArgb() returns 0, which is fully transparent black, so painting with one of them
        /// before it is assigned shows nothing.
        /// </summary>
        private Color Outcolor1;
        private Color Outcolor2;
        private Color Outcolor3;
        private Color Outcolor4;
        private Color Outcolor5;
        private Color Outcolor6;
        private Color Outcolor7;
        private Color Outcolor8;
        private Color Outcolor9;
        private Color Outcolor10;
        private Color Outcolor11;

        /// <summary>
        /// Binds to the ANSI form of the Win32 GetVolumeInformation function. ExactSpelling stops
        /// the runtime from trying other name variants, and SetLastError lets
        /// Marshal.GetLastWin32Error report the cause when the function returns zero, its failure
        /// value. VBByRefStr passes each string by reference as a buffer the native code can
        /// overwrite, so the two output strings must already be at least as long as the sizes
        /// passed with them, and the root path ends in a backslash, as in C:\. The two int
        /// arguments sit where native output pointers go, and zero there means null, which skips
        /// those outputs.
        /// </summary>
        [DllImport("kernel32", EntryPoint="GetVolumeInformationA", ExactSpelling=true, CharSet=CharSet.Ansi, SetLastError=true)]
        private static extern int GetVolumeInformation([In, Out, MarshalAs(UnmanagedType.VBByRefStr)] ref string lpRootPathName, [In, Out, MarshalAs(UnmanagedType.VBByRefStr)] ref string lpVolumeNameBuffer, int nVolumeNameSize, ref long lpVolumeSerialNumber, int lpMaximumComponentLength, int lpFileSystemFlags, [In, Out, MarshalAs(UnmanagedType.VBByRefStr)] ref string lpFileSystemNameBuffer, int nFileSystemNameSize);
    }
}
