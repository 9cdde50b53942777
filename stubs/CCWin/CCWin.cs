// Stand-in for the CSkin control library (CCWin), which is not available here.
// Each class is the plain WinForms control it skins, holding only the members the
// designers and forms of ZaltaTia set; the skin properties are kept, and only the group
// boxes' colour and the text boxes' hint are shown.
using System;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;
using CCWin.SkinControl;

namespace CCWin
{
    /// <summary>Form with a coloured caption; here a plain form.</summary>
    public class Skin_Color : Form
    {
        public Skin_Color()
        {
            // A dialog shown and never disposed must not be disposed from the finalizer
            // thread: under Mono that throws and ends the program.
            GC.SuppressFinalize(this);
        }

        public Color CaptionBackColorBottom { get; set; }
        public Color CaptionBackColorTop { get; set; }
        public Font CaptionFont { get; set; }
        public int CaptionHeight { get; set; }
        public Size CloseBoxSize { get; set; }
        public Size MaxSize { get; set; }
        public Size MiniSize { get; set; }
        public Image CloseDownBack { get; set; }
        public Image CloseMouseBack { get; set; }
        public Image CloseNormlBack { get; set; }
        public Image MaxDownBack { get; set; }
        public Image MaxMouseBack { get; set; }
        public Image MaxNormlBack { get; set; }
        public Image MiniDownBack { get; set; }
        public Image MiniMouseBack { get; set; }
        public Image MiniNormlBack { get; set; }
        public Image RestoreDownBack { get; set; }
        public Image RestoreMouseBack { get; set; }
        public Image RestoreNormlBack { get; set; }
        public bool ShowDrawIcon { get; set; }
        public bool CanResize { get; set; }
        public Point ControlBoxOffset { get; set; }
        public int ControlBoxSpace { get; set; }
        public bool TitleCenter { get; set; }

        // CSkin draws its caption inside the form; here the window's own caption comes on top,
        // so the designed size limits would cut off the form's foot and are not applied.
        public new Size MaximumSize { get; set; }
        public new Size MinimumSize { get; set; }
        public Color TitleColor { get; set; }
    }

    public static class GeneralUtil
    {
        public static bool IsNull(object value)
        {
            return value == null;
        }
    }
}

namespace CCWin.SkinClass
{
    public enum ControlState { Normal }

    public enum RoundStyle { None, All }
}

namespace CCWin.SkinControl
{
    public enum DrawStyle { None, Img }

    public class SkinLabel : Label
    {
        public Color BorderColor { get; set; }
    }

    public class SkinLine : Control
    {
        public SkinLine()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color LineColor { get; set; }
        public int LineHeight { get; set; }
    }

    public class SkinGroupBox : GroupBox
    {
        public Color BorderColor { get; set; }
        private Color rectBackColor;

        /// <summary>CSkin fills the box with this colour.</summary>
        public Color RectBackColor { get { return rectBackColor; } set { rectBackColor = value; BackColor = value; } }
        public RoundStyle RoundStyle { get; set; }
        public Color TitleBorderColor { get; set; }
        public Color TitleRectBackColor { get; set; }
        public RoundStyle TitleRoundStyle { get; set; }
    }

    public class SkinButton : Button
    {
        public Color BaseColor { get; set; }
        public Color BorderColor { get; set; }
        public Color InnerBorderColor { get; set; }
        public ControlState ControlState { get; set; }
        public DrawStyle DrawType { get; set; }
        public RoundStyle RoundStyle { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }

    public class SkinCheckBox : CheckBox
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Image SelectedDownBack { get; set; }
        public Image SelectedMouseBack { get; set; }
        public Image SelectedNormlBack { get; set; }
    }

    public class SkinRadioButton : RadioButton
    {
    }

    public class SkinFlowLayoutPanel : FlowLayoutPanel
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }

    public class SkinPanel : Panel
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }

    /// <summary>Text box with a grey hint shown while it is empty.</summary>
    public class SkinWaterTextBox : TextBox
    {
        private readonly Label water = new Label { AutoSize = true, BackColor = Color.Transparent };

        public SkinWaterTextBox()
        {
            Controls.Add(water);
            water.Click += (sender, e) => Focus();
        }

        public Color WaterColor { get { return water.ForeColor; } set { water.ForeColor = value; } }
        public string WaterText { get { return water.Text; } set { water.Text = value; } }

        protected override void OnTextChanged(EventArgs e)
        {
            water.Visible = TextLength == 0;
            base.OnTextChanged(e);
        }
    }

    /// <summary>List view; the owner drawing is not done here, so it keeps the plain drawing.</summary>
    public class SkinListView : ListView
    {
        public Color BorderColor { get; set; }
        public Color HeadColor { get; set; }
        public Color RowBackColor2 { get; set; }
        public Color SelectedColor { get; set; }
        public new bool OwnerDraw { get; set; }
    }

    public class SkinListBoxItem
    {
        public string Text { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>The items of a SkinListBox, held in the list box's own items.</summary>
    public class SkinListBoxItemCollection
    {
        private ListBox.ObjectCollection items;

        public SkinListBoxItemCollection(ListBox.ObjectCollection items)
        {
            this.items = items;
        }

        public int Count { get { return items.Count; } }

        public SkinListBoxItem this[int index] { get { return (SkinListBoxItem)items[index]; } }

        public void Add(SkinListBoxItem item) { items.Add(item); }

        public void Remove(SkinListBoxItem item) { items.Remove(item); }

        public void Clear() { items.Clear(); }
    }

    /// <summary>List box of SkinListBoxItem, shown by their Text; the owner drawing is not done here.</summary>
    public class SkinListBox : ListBox
    {
        public SkinListBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            ForeColor = SystemColors.ControlText;//CSkin draws the rows itself, not in the parent's colour
            Items = new SkinListBoxItemCollection(base.Items);
        }

        public new SkinListBoxItemCollection Items { get; private set; }
        public new DrawMode DrawMode { get; set; }
        public Image Back { get; set; }
        public Color BorderColor { get; set; }
        public Color MouseColor { get; set; }
        public Color RowBackColor1 { get; set; }
        public Color RowBackColor2 { get; set; }
        public Color SelectedColor { get; set; }
    }

    public class SkinContextMenuStrip : ContextMenuStrip
    {
        public Color Arrow { get; set; }
        public Color Back { get; set; }
        public int BackRadius { get; set; }
        public Color Base { get; set; }
        public Color DropDownImageSeparator { get; set; }
        public Color Fore { get; set; }
        public Color HoverFore { get; set; }
        public bool ItemAnamorphosis { get; set; }
        public Color ItemBorder { get; set; }
        public bool ItemBorderShow { get; set; }
        public Color ItemHover { get; set; }
        public Color ItemPressed { get; set; }
        public int ItemRadius { get; set; }
        public RoundStyle ItemRadiusStyle { get; set; }
        public Color ItemSplitter { get; set; }
        public RoundStyle RadiusStyle { get; set; }
        public bool SkinAllColor { get; set; }
        public bool TitleAnamorphosis { get; set; }
        public Color TitleColor { get; set; }
        public int TitleRadius { get; set; }
        public RoundStyle TitleRadiusStyle { get; set; }
    }
}
