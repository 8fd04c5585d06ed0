/*
 * Edits one label template record in a dialog. The constructor either binds the passed record or
 * starts a new row, optionally copying sizes from a source record, and marks the result as custom.
 * Sizes are stored on the record in twips, 1440 per inch, and shown in inches or millimetres.
 * getSizeInCurrentUnits and getPixelSize convert in each direction, using the units combo box's
 * current index. Each of the six size controls writes its value back to the record as soon as it
 * changes, and changing the units reloads every control from the stored twips. Save copies the
 * name, units, derived size text and fixed fields onto the record before calling the record's own
 * Save.
 */
using System.Windows.Forms;

namespace AssetManager
{
    /// <summary>
    /// Summary description for LabelTemplateForm.
    /// </summary>
    public class LabelTemplateForm : ThreePanelForm
    {
        /// <summary>
        /// The record edited and saved by this form. It is set in the constructor and never null
        /// after it.
        /// </summary>
        private BLL.Labels label;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBoxLabelInformation;
        private Krypton.Toolkit.KryptonTextBox textBoxLabelName;
        private Krypton.Toolkit.KryptonLabel kryptonLabelName;
        private Krypton.Toolkit.KryptonLabel kryptonLabel7;
        /// <summary>
        /// Index 0 is inches and 1 is millimetres, matching the item order set in
        /// InitializeComponent. The index is stored on the record as ISMETRIC, and every conversion
        /// reads it.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxUnits;
        private Krypton.Toolkit.KryptonLabel kryptonLabelNumberAcross;
        /// <summary>
        /// Unlike the six size controls, this control has no ValueChanged handler, so its value
        /// reaches the record only in updateLabelObjectValues.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownNumberAcross;
        private System.Windows.Forms.GroupBox groupBox1;
        private Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge10;
        private Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge3;
        private Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge9;
        private Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge8;
        private Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge7;
        private Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge6;
        private Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge4;
        private Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge5;
        private Krypton.Toolkit.KryptonPanel kryptonPanel5;
        private Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private System.Windows.Forms.NumericUpDown numericUpDownLabelWidth;
        private Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private System.Windows.Forms.NumericUpDown numericUpDownVerticalSpace;
        private System.Windows.Forms.NumericUpDown numericUpDownHorizontalSpace;
        private Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private System.Windows.Forms.NumericUpDown numericUpDownLeftMargin;
        private Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private System.Windows.Forms.NumericUpDown numericUpDownLabelHeight;
        private System.Windows.Forms.NumericUpDown numericUpDownTopMargin;
        private Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private Krypton.Toolkit.KryptonButton kryptonButtonLabelOptionHelp;

        string customlabel = "*Custom*";

        public LabelTemplateForm(BLL.Labels Label, bool NewLabel)
        {
            InitializeComponent();

            // Inches are selected first so that every conversion has a defined unit, even when no
            // source record is loaded.
            comboBoxUnits.SelectedIndex = 0;

            // A null source also yields a fresh row via AddNew, and the controls then keep their
            // defaults of zero.
            if (NewLabel || Label == null)
            {
                label = new BLL.Labels();
                label.AddNew();
            }
            else
            {
                // Edits happen directly on the caller's object. Changes made by the ValueChanged
                // handlers therefore reach that object even if Save is never called.
                label = Label;
            }

            // Every template saved from this form, new or edited, carries this manufacturer value.
            label.MANUFACTURER = customlabel;

            if (Label != null)
            {
                // Values are read from the passed record but written into label. A new template
                // copies the source's sizes and gets a "Copy of" name, while an edit changes the
                // passed object in place.
                loadLabelDisplayValues(Label, NewLabel, true);
            }
        }

        #region Private helper methods

        /// <summary>
        /// Shows a record's stored twips in the controls. It can change the units first, and it
        /// sets either the source name or a "Copy of" name. Each control assignment raises that
        /// control's ValueChanged handler, which writes the rounded value into label at once. Each
        /// field is read from Label before its own control is set, so an in-place edit still reads
        /// the original value.
        /// </summary>
        private void loadLabelDisplayValues(BLL.Labels Label, bool updateProductNumber, bool updateUnits)
        {
            if (updateUnits)
            {
                // Units are set before any size is converted, because getSizeInCurrentUnits reads
                // the combo box. A changed index also runs comboBoxUnits_SelectedIndexChanged at
                // this point.
                comboBoxUnits.SelectedIndex = Label.ISMETRIC;
            }

            // Every size goes through BoundedValue, since stored twips may convert to more than
            // the control's Maximum of 500.
            numericUpDownHorizontalSpace.Value = BoundedValue(getSizeInCurrentUnits(Label.HORIZONTALSPACING), numericUpDownHorizontalSpace);
            numericUpDownLabelHeight.Value = BoundedValue(getSizeInCurrentUnits(Label.LABELHEIGHT), numericUpDownLabelHeight);
            numericUpDownLabelWidth.Value = BoundedValue(getSizeInCurrentUnits(Label.LABELWIDTH), numericUpDownLabelWidth);
            numericUpDownLeftMargin.Value = BoundedValue(getSizeInCurrentUnits(Label.LEFTMARGIN), numericUpDownLeftMargin);
            numericUpDownTopMargin.Value = BoundedValue(getSizeInCurrentUnits(Label.TOPMARGIN), numericUpDownTopMargin);
            numericUpDownVerticalSpace.Value = BoundedValue(getSizeInCurrentUnits(Label.VERTICALSPACING), numericUpDownVerticalSpace);
            // NUMBERACROSS is a plain count, so it is clamped without any unit conversion.
            numericUpDownNumberAcross.Value = BoundedValue(Label.NUMBERACROSS, numericUpDownNumberAcross);

            if (updateProductNumber)
            {
                // For example, a PRODUCTNUMBER of "Shipping" becomes "Copy of Shipping".
                textBoxLabelName.Text = "Copy of " + Label.PRODUCTNUMBER;
            }
            else
            {
                textBoxLabelName.Text = Label.PRODUCTNUMBER;
            }

            // Writes the rounded, clamped display values back as twips, so each units switch can
            // drift: 1000 twips shows 0.69 in and is stored back as 993.6.
            updateLabelObjectValues();
        }

        /// <summary>
        /// This helper method is to limit the range of a value to the max and min values of a control.
        /// </summary>
        private decimal BoundedValue(decimal value, System.Windows.Forms.NumericUpDown NumericControl)
        {
            // Assigning NumericUpDown.Value outside Minimum..Maximum throws
            // ArgumentOutOfRangeException, so the value is pinned to the nearer limit instead.
            if (value < NumericControl.Minimum)
            {
                value = NumericControl.Minimum;
            }

            // Minimum is checked first. With the size controls' range of 0 to 500, 512.3 returns
            // 500 and -1 returns 0.
            if (value > NumericControl.Maximum)
            {
                value = NumericControl.Maximum;
            }

            return value;
        }

        #endregion

        /// <summary>
        /// No validation happens here, so a zero size or an empty name is saved exactly as shown.
        /// </summary>
        public void Save()
        {
            // The name and units reach the record only here and at load, so this step must come
            // before label.Save.
            updateLabelObjectValues();
            label.Save();
        }

        /// <summary>
        /// Converts every control back to twips and writes it into label, together with the name,
        /// right margin, orientation, size text and units. It runs at the end of each load and from
        /// Save, so afterwards the record matches the controls.
        /// </summary>
        private void updateLabelObjectValues()
        {
            label.HORIZONTALSPACING = getPixelSize(numericUpDownHorizontalSpace.Value);
            label.LABELHEIGHT = getPixelSize(numericUpDownLabelHeight.Value);
            label.LABELWIDTH = getPixelSize(numericUpDownLabelWidth.Value);
            label.LEFTMARGIN = getPixelSize(numericUpDownLeftMargin.Value);
            label.TOPMARGIN = getPixelSize(numericUpDownTopMargin.Value);
            label.VERTICALSPACING = getPixelSize(numericUpDownVerticalSpace.Value);
            label.PRODUCTNUMBER = textBoxLabelName.Text;
            // This control is hidden and keeps the default range 0 to 100, so it carries only the
            // loaded value. A template started without a source saves 0.
            label.NUMBERACROSS = System.Convert.ToInt32(numericUpDownNumberAcross.Value);

            // The right margin always mirrors the left, and orientation is always stored as 0.
            // Neither has its own control.
            label.RIGHTMARGIN = label.LEFTMARGIN;
            label.ISPORTRAIT = 0;
            // Built from LABELHEIGHT and LABELWIDTH, so it must follow their assignment above. The
            // text reads height then width, e.g. 1.00" x 2.00" or 25.4mm x 50.8mm.
            label.LABELSIZE = getLabelSize();
            // Stores 0 for inches and 1 for millimetres. loadLabelDisplayValues reads this back to
            // restore the unit choice.
            label.ISMETRIC = comboBoxUnits.SelectedIndex;
        }

        /// <summary>
        /// Turns a display value in the current units into twips, rounded to one decimal place.
        /// </summary>
        private decimal getPixelSize(decimal size)
        {
            switch (comboBoxUnits.SelectedIndex)
            {
                case 0:
                    // Sizes are stored at 1440 per inch, so 2 in or 50.8 mm both give 2880.0. Any
                    // index other than 1 is treated as inches.
                    return System.Math.Round(size * 1440m, 1);
                case 1:
                    // For example, 10 mm gives 14400 / 25.4 = 566.929…, which is stored as 566.9.
                    return System.Math.Round((size * 1440m) / System.Convert.ToDecimal(25.4), 1);
                default:
                    return System.Math.Round(size * 1440m, 1);
            }
        }

        /// <summary>
        /// Inverse of getPixelSize. It turns stored twips into the units currently selected in the
        /// combo box.
        /// </summary>
        private decimal getSizeInCurrentUnits(decimal size)
        {
            switch (comboBoxUnits.SelectedIndex)
            {
                case 0:
                    // Inches keep 2 decimals and millimetres 1, e.g. 2880 twips gives 2.00 in or
                    // 50.8 mm. Math.Round on decimal rounds halves to even.
                    return System.Math.Round(size / 1440m, 2);
                case 1:
                    // For example, 566.9 twips / 1440 × 25.4 = 9.9995…, which is shown as 10.0 mm,
                    // so the round trip returns the typed value.
                    return System.Math.Round((size / 1440m) * System.Convert.ToDecimal(25.4), 1);
                default:
                    return System.Math.Round(size / 1440m, 2);
            }
        }

        /// <summary>
        /// Builds the LABELSIZE text from the record's stored height and width, not from the
        /// controls. Index 1 uses mm, and any other index uses inch marks. decimal.ToString uses
        /// the current culture, so the decimal separator can be a comma.
        /// </summary>
        private string getLabelSize()
        {
            switch (comboBoxUnits.SelectedIndex)
            {
                case 0:
                    // Label here is the property, which returns the same object as the label
                    // field.
                    return getSizeInCurrentUnits(Label.LABELHEIGHT).ToString() + "\" x " + getSizeInCurrentUnits(label.LABELWIDTH).ToString() + "\"";
                case 1:
                    return getSizeInCurrentUnits(Label.LABELHEIGHT).ToString() + "mm x " + getSizeInCurrentUnits(label.LABELWIDTH).ToString() + "mm";
                default:
                    return getSizeInCurrentUnits(Label.LABELHEIGHT).ToString() + "\" x " + getSizeInCurrentUnits(label.LABELWIDTH).ToString() + "\"";
            }
        }

        #region Events

        private void comboBoxUnits_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The constructor sets SelectedIndex before label exists, so the event fires once with
            // label still null.
            if (label != null)
            {
                // Reconverts the stored twips into the newly chosen units. Passing false, false
                // avoids setting the index again from inside its own event, and the typed name is
                // put back afterwards.
                string typedName = textBoxLabelName.Text;
                loadLabelDisplayValues(label, false, false);
                textBoxLabelName.Text = typedName;
            }
        }

        /// <summary>
        /// Each of these handlers converts using the units selected at the moment of the change, so
        /// the stored twips stay in step while the user edits. They also fire for every
        /// programmatic assignment in loadLabelDisplayValues.
        /// </summary>
        private void numericUpDownTopMargin_ValueChanged(object sender, System.EventArgs e)
        {
            label.TOPMARGIN = getPixelSize(numericUpDownTopMargin.Value);
        }

        private void numericUpDownLeftMargin_ValueChanged(object sender, System.EventArgs e)
        {
            // RIGHTMARGIN is not updated here. It is copied from LEFTMARGIN only in
            // updateLabelObjectValues.
            label.LEFTMARGIN = getPixelSize(numericUpDownLeftMargin.Value);
        }

        private void numericUpDownLabelHeight_ValueChanged(object sender, System.EventArgs e)
        {
            label.LABELHEIGHT = getPixelSize(numericUpDownLabelHeight.Value);
        }

        private void numericUpDownLabelWidth_ValueChanged(object sender, System.EventArgs e)
        {
            label.LABELWIDTH = getPixelSize(numericUpDownLabelWidth.Value);
        }

        private void numericUpDownVerticalSpace_ValueChanged(object sender, System.EventArgs e)
        {
            label.VERTICALSPACING = getPixelSize(numericUpDownVerticalSpace.Value);
        }

        private void numericUpDownHorizontalSpace_ValueChanged(object sender, System.EventArgs e)
        {
            label.HORIZONTALSPACING = getPixelSize(numericUpDownHorizontalSpace.Value);
        }

        private void kryptonButtonLabelOptionHelp_Click(object sender, System.EventArgs e)
        {
            Program.OpenHelp("LabelOptions.htm");
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the record being edited, which is a new row rather than the passed one when
        /// copying.
        /// </summary>
        public BLL.Labels Label
        {
            get
            {
                return label;
            }
        }

        #endregion

        /// <summary>
        /// components is disposed only when disposing is true, and base.Dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds and lays out the controls, fills the units list with Inches then Millimeters, and
        /// gives the size controls two decimals and a Maximum of 500. It also wires the value and
        /// click handlers. No Value is assigned here, so no ValueChanged handler runs while label
        /// is still null.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LabelTemplateForm));
            this.groupBoxLabelInformation = new System.Windows.Forms.GroupBox();
            this.kryptonLabelNumberAcross = new Krypton.Toolkit.KryptonLabel();
            this.numericUpDownNumberAcross = new System.Windows.Forms.NumericUpDown();
            this.kryptonLabel7 = new Krypton.Toolkit.KryptonLabel();
            this.comboBoxUnits = new System.Windows.Forms.ComboBox();
            this.textBoxLabelName = new Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabelName = new Krypton.Toolkit.KryptonLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.kryptonBorderEdge10 = new Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge3 = new Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge9 = new Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge2 = new Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge8 = new Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge1 = new Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge7 = new Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge6 = new Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge4 = new Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge5 = new Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonPanel5 = new Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel9 = new Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel1 = new Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel4 = new Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel3 = new Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel2 = new Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel6 = new Krypton.Toolkit.KryptonLabel();
            this.numericUpDownLabelWidth = new System.Windows.Forms.NumericUpDown();
            this.kryptonLabel4 = new Krypton.Toolkit.KryptonLabel();
            this.numericUpDownVerticalSpace = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownHorizontalSpace = new System.Windows.Forms.NumericUpDown();
            this.kryptonLabel2 = new Krypton.Toolkit.KryptonLabel();
            this.numericUpDownLeftMargin = new System.Windows.Forms.NumericUpDown();
            this.kryptonLabel3 = new Krypton.Toolkit.KryptonLabel();
            this.numericUpDownLabelHeight = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTopMargin = new System.Windows.Forms.NumericUpDown();
            this.kryptonLabel5 = new Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new Krypton.Toolkit.KryptonLabel();
            this.kryptonButtonLabelOptionHelp = new Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).BeginInit();
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).BeginInit();
            this.panelBottomLeft.SuspendLayout();
            this.groupBoxLabelInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumberAcross)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).BeginInit();
            this.kryptonPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLabelWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVerticalSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHorizontalSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLeftMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLabelHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopMargin)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.groupBox1);
            this.panelMiddle.Controls.Add(this.groupBoxLabelInformation);
            this.panelMiddle.Size = new System.Drawing.Size(560, 424);
            this.panelMiddle.TabIndex = 0;
            // 
            // labelTitle
            // 
            this.labelTitle.Size = new System.Drawing.Size(560, 50);
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Controls.Add(this.kryptonButtonLabelOptionHelp);
            this.panelBottomLeft.Size = new System.Drawing.Size(382, 48);
            // 
            // buttonCancel
            // 
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Values.Text = "Cancel";
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Values.Text = "Ok";
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Size = new System.Drawing.Size(560, 50);
            this.kryptonHeader1.Values.Description = " ";
            this.kryptonHeader1.Values.Heading = " Label Template Settings";
            this.kryptonHeader1.Values.Image = null;
            // 
            // groupBoxLabelInformation
            // 
            this.groupBoxLabelInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxLabelInformation.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxLabelInformation.Controls.Add(this.kryptonLabelNumberAcross);
            this.groupBoxLabelInformation.Controls.Add(this.numericUpDownNumberAcross);
            this.groupBoxLabelInformation.Controls.Add(this.kryptonLabel7);
            this.groupBoxLabelInformation.Controls.Add(this.comboBoxUnits);
            this.groupBoxLabelInformation.Controls.Add(this.textBoxLabelName);
            this.groupBoxLabelInformation.Controls.Add(this.kryptonLabelName);
            this.groupBoxLabelInformation.Location = new System.Drawing.Point(12, 15);
            this.groupBoxLabelInformation.Name = "groupBoxLabelInformation";
            this.groupBoxLabelInformation.Size = new System.Drawing.Size(536, 79);
            this.groupBoxLabelInformation.TabIndex = 0;
            this.groupBoxLabelInformation.TabStop = false;
            this.groupBoxLabelInformation.Text = "Label Information";
            // 
            // kryptonLabelNumberAcross
            // 
            this.kryptonLabelNumberAcross.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabelNumberAcross.Location = new System.Drawing.Point(397, 23);
            this.kryptonLabelNumberAcross.Name = "kryptonLabelNumberAcross";
            this.kryptonLabelNumberAcross.Size = new System.Drawing.Size(96, 16);
            this.kryptonLabelNumberAcross.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabelNumberAcross.TabIndex = 18;
            this.kryptonLabelNumberAcross.Values.Text = "Columns Across:";
            this.kryptonLabelNumberAcross.Visible = false;
            // 
            // numericUpDownNumberAcross
            // 
            this.numericUpDownNumberAcross.Location = new System.Drawing.Point(407, 45);
            this.numericUpDownNumberAcross.Name = "numericUpDownNumberAcross";
            this.numericUpDownNumberAcross.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownNumberAcross.TabIndex = 1;
            this.numericUpDownNumberAcross.Visible = false;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel7.Location = new System.Drawing.Point(41, 49);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(39, 16);
            this.kryptonLabel7.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel7.TabIndex = 16;
            this.kryptonLabel7.Values.Text = "Units:";
            // 
            // comboBoxUnits
            // 
            this.comboBoxUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnits.FormattingEnabled = true;
            this.comboBoxUnits.Items.AddRange(new object[] {
            "Inches",
            "Millimeters"});
            this.comboBoxUnits.Location = new System.Drawing.Point(112, 44);
            this.comboBoxUnits.Name = "comboBoxUnits";
            this.comboBoxUnits.Size = new System.Drawing.Size(121, 21);
            this.comboBoxUnits.TabIndex = 2;
            this.comboBoxUnits.SelectedIndexChanged += new System.EventHandler(this.comboBoxUnits_SelectedIndexChanged);
            // 
            // textBoxLabelName
            // 
            this.textBoxLabelName.Location = new System.Drawing.Point(112, 19);
            this.textBoxLabelName.MaxLength = 30;
            this.textBoxLabelName.Name = "textBoxLabelName";
            this.textBoxLabelName.Size = new System.Drawing.Size(257, 20);
            this.textBoxLabelName.TabIndex = 0;
            // 
            // kryptonLabelName
            // 
            this.kryptonLabelName.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabelName.Location = new System.Drawing.Point(6, 19);
            this.kryptonLabelName.Name = "kryptonLabelName";
            this.kryptonLabelName.Size = new System.Drawing.Size(74, 16);
            this.kryptonLabelName.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabelName.TabIndex = 0;
            this.kryptonLabelName.Values.Text = "Label Name:";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.kryptonBorderEdge10);
            this.groupBox1.Controls.Add(this.kryptonBorderEdge3);
            this.groupBox1.Controls.Add(this.kryptonBorderEdge9);
            this.groupBox1.Controls.Add(this.kryptonBorderEdge2);
            this.groupBox1.Controls.Add(this.kryptonBorderEdge8);
            this.groupBox1.Controls.Add(this.kryptonBorderEdge1);
            this.groupBox1.Controls.Add(this.kryptonBorderEdge7);
            this.groupBox1.Controls.Add(this.kryptonBorderEdge6);
            this.groupBox1.Controls.Add(this.kryptonBorderEdge4);
            this.groupBox1.Controls.Add(this.kryptonBorderEdge5);
            this.groupBox1.Controls.Add(this.kryptonPanel5);
            this.groupBox1.Controls.Add(this.kryptonLabel6);
            this.groupBox1.Controls.Add(this.numericUpDownLabelWidth);
            this.groupBox1.Controls.Add(this.kryptonLabel4);
            this.groupBox1.Controls.Add(this.numericUpDownVerticalSpace);
            this.groupBox1.Controls.Add(this.numericUpDownHorizontalSpace);
            this.groupBox1.Controls.Add(this.kryptonLabel2);
            this.groupBox1.Controls.Add(this.numericUpDownLeftMargin);
            this.groupBox1.Controls.Add(this.kryptonLabel3);
            this.groupBox1.Controls.Add(this.numericUpDownLabelHeight);
            this.groupBox1.Controls.Add(this.numericUpDownTopMargin);
            this.groupBox1.Controls.Add(this.kryptonLabel5);
            this.groupBox1.Controls.Add(this.kryptonLabel1);
            this.groupBox1.Location = new System.Drawing.Point(12, 101);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(537, 311);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Label Dimensions";
            // 
            // kryptonBorderEdge10
            // 
            this.kryptonBorderEdge10.Location = new System.Drawing.Point(333, 27);
            this.kryptonBorderEdge10.Name = "kryptonBorderEdge10";
            this.kryptonBorderEdge10.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge10.Size = new System.Drawing.Size(1, 50);
            this.kryptonBorderEdge10.Text = "kryptonBorderEdge10";
            // 
            // kryptonBorderEdge3
            // 
            this.kryptonBorderEdge3.Location = new System.Drawing.Point(183, 223);
            this.kryptonBorderEdge3.Name = "kryptonBorderEdge3";
            this.kryptonBorderEdge3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge3.Size = new System.Drawing.Size(1, 50);
            this.kryptonBorderEdge3.Text = "kryptonBorderEdge3";
            // 
            // kryptonBorderEdge9
            // 
            this.kryptonBorderEdge9.Location = new System.Drawing.Point(160, 223);
            this.kryptonBorderEdge9.Name = "kryptonBorderEdge9";
            this.kryptonBorderEdge9.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge9.Size = new System.Drawing.Size(1, 50);
            this.kryptonBorderEdge9.Text = "kryptonBorderEdge9";
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(86, 163);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(90, 1);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // kryptonBorderEdge8
            // 
            this.kryptonBorderEdge8.Location = new System.Drawing.Point(354, 223);
            this.kryptonBorderEdge8.Name = "kryptonBorderEdge8";
            this.kryptonBorderEdge8.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge8.Size = new System.Drawing.Size(1, 50);
            this.kryptonBorderEdge8.Text = "kryptonBorderEdge8";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(88, 136);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(90, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonBorderEdge7
            // 
            this.kryptonBorderEdge7.Location = new System.Drawing.Point(88, 83);
            this.kryptonBorderEdge7.Name = "kryptonBorderEdge7";
            this.kryptonBorderEdge7.Size = new System.Drawing.Size(90, 1);
            this.kryptonBorderEdge7.Text = "kryptonBorderEdge7";
            // 
            // kryptonBorderEdge6
            // 
            this.kryptonBorderEdge6.Location = new System.Drawing.Point(89, 55);
            this.kryptonBorderEdge6.Name = "kryptonBorderEdge6";
            this.kryptonBorderEdge6.Size = new System.Drawing.Size(75, 1);
            this.kryptonBorderEdge6.Text = "kryptonBorderEdge6";
            // 
            // kryptonBorderEdge4
            // 
            this.kryptonBorderEdge4.Location = new System.Drawing.Point(334, 223);
            this.kryptonBorderEdge4.Name = "kryptonBorderEdge4";
            this.kryptonBorderEdge4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge4.Size = new System.Drawing.Size(1, 50);
            this.kryptonBorderEdge4.Text = "kryptonBorderEdge4";
            // 
            // kryptonBorderEdge5
            // 
            this.kryptonBorderEdge5.Location = new System.Drawing.Point(183, 26);
            this.kryptonBorderEdge5.Name = "kryptonBorderEdge5";
            this.kryptonBorderEdge5.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge5.Size = new System.Drawing.Size(1, 50);
            this.kryptonBorderEdge5.Text = "kryptonBorderEdge5";
            // 
            // kryptonPanel5
            // 
            this.kryptonPanel5.Controls.Add(this.kryptonLabel9);
            this.kryptonPanel5.Controls.Add(this.kryptonLabel8);
            this.kryptonPanel5.Controls.Add(this.kryptonPanel1);
            this.kryptonPanel5.Controls.Add(this.kryptonPanel4);
            this.kryptonPanel5.Controls.Add(this.kryptonPanel3);
            this.kryptonPanel5.Controls.Add(this.kryptonPanel2);
            this.kryptonPanel5.Location = new System.Drawing.Point(160, 55);
            this.kryptonPanel5.Name = "kryptonPanel5";
            this.kryptonPanel5.Size = new System.Drawing.Size(366, 191);
            this.kryptonPanel5.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel5.TabIndex = 47;
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel9.Location = new System.Drawing.Point(247, 8);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(59, 16);
            this.kryptonLabel9.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel9.TabIndex = 35;
            this.kryptonLabel9.Values.Text = "Column 2";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel8.Location = new System.Drawing.Point(59, 8);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(59, 16);
            this.kryptonLabel8.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel8.TabIndex = 34;
            this.kryptonLabel8.Values.Text = "Column 1";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Location = new System.Drawing.Point(22, 28);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(153, 55);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.kryptonPanel1.TabIndex = 19;
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Location = new System.Drawing.Point(194, 108);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.Size = new System.Drawing.Size(153, 55);
            this.kryptonPanel4.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.kryptonPanel4.TabIndex = 20;
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Location = new System.Drawing.Point(22, 108);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.Size = new System.Drawing.Size(153, 55);
            this.kryptonPanel3.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.kryptonPanel3.TabIndex = 21;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Location = new System.Drawing.Point(194, 28);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(153, 55);
            this.kryptonPanel2.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.kryptonPanel2.TabIndex = 20;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel6.Location = new System.Drawing.Point(189, 31);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(73, 16);
            this.kryptonLabel6.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel6.TabIndex = 46;
            this.kryptonLabel6.Values.Text = "Label Width:";
            // 
            // numericUpDownLabelWidth
            // 
            this.numericUpDownLabelWidth.DecimalPlaces = 2;
            this.numericUpDownLabelWidth.Location = new System.Drawing.Point(265, 29);
            this.numericUpDownLabelWidth.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDownLabelWidth.Name = "numericUpDownLabelWidth";
            this.numericUpDownLabelWidth.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownLabelWidth.TabIndex = 4;
            this.numericUpDownLabelWidth.ValueChanged += new System.EventHandler(this.numericUpDownLabelWidth_ValueChanged);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel4.Location = new System.Drawing.Point(328, 279);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(100, 16);
            this.kryptonLabel4.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel4.TabIndex = 44;
            this.kryptonLabel4.Values.Text = "Horizontal Space:";
            // 
            // numericUpDownVerticalSpace
            // 
            this.numericUpDownVerticalSpace.DecimalPlaces = 2;
            this.numericUpDownVerticalSpace.Location = new System.Drawing.Point(89, 140);
            this.numericUpDownVerticalSpace.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDownVerticalSpace.Name = "numericUpDownVerticalSpace";
            this.numericUpDownVerticalSpace.Size = new System.Drawing.Size(65, 20);
            this.numericUpDownVerticalSpace.TabIndex = 2;
            this.numericUpDownVerticalSpace.ValueChanged += new System.EventHandler(this.numericUpDownVerticalSpace_ValueChanged);
            // 
            // numericUpDownHorizontalSpace
            // 
            this.numericUpDownHorizontalSpace.DecimalPlaces = 2;
            this.numericUpDownHorizontalSpace.Location = new System.Drawing.Point(432, 279);
            this.numericUpDownHorizontalSpace.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDownHorizontalSpace.Name = "numericUpDownHorizontalSpace";
            this.numericUpDownHorizontalSpace.Size = new System.Drawing.Size(75, 20);
            this.numericUpDownHorizontalSpace.TabIndex = 5;
            this.numericUpDownHorizontalSpace.ValueChanged += new System.EventHandler(this.numericUpDownHorizontalSpace_ValueChanged);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel2.Location = new System.Drawing.Point(86, 281);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(70, 16);
            this.kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel2.TabIndex = 42;
            this.kryptonLabel2.Values.Text = "Left Margin:";
            // 
            // numericUpDownLeftMargin
            // 
            this.numericUpDownLeftMargin.DecimalPlaces = 2;
            this.numericUpDownLeftMargin.Location = new System.Drawing.Point(160, 279);
            this.numericUpDownLeftMargin.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDownLeftMargin.Name = "numericUpDownLeftMargin";
            this.numericUpDownLeftMargin.Size = new System.Drawing.Size(63, 20);
            this.numericUpDownLeftMargin.TabIndex = 3;
            this.numericUpDownLeftMargin.ValueChanged += new System.EventHandler(this.numericUpDownLeftMargin_ValueChanged);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel3.Location = new System.Drawing.Point(1, 142);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(86, 16);
            this.kryptonLabel3.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel3.TabIndex = 43;
            this.kryptonLabel3.Values.Text = "Vertical Space:";
            // 
            // numericUpDownLabelHeight
            // 
            this.numericUpDownLabelHeight.DecimalPlaces = 2;
            this.numericUpDownLabelHeight.Location = new System.Drawing.Point(88, 99);
            this.numericUpDownLabelHeight.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDownLabelHeight.Name = "numericUpDownLabelHeight";
            this.numericUpDownLabelHeight.Size = new System.Drawing.Size(65, 20);
            this.numericUpDownLabelHeight.TabIndex = 1;
            this.numericUpDownLabelHeight.ValueChanged += new System.EventHandler(this.numericUpDownLabelHeight_ValueChanged);
            // 
            // numericUpDownTopMargin
            // 
            this.numericUpDownTopMargin.DecimalPlaces = 2;
            this.numericUpDownTopMargin.Location = new System.Drawing.Point(88, 59);
            this.numericUpDownTopMargin.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDownTopMargin.Name = "numericUpDownTopMargin";
            this.numericUpDownTopMargin.Size = new System.Drawing.Size(65, 20);
            this.numericUpDownTopMargin.TabIndex = 0;
            this.numericUpDownTopMargin.ValueChanged += new System.EventHandler(this.numericUpDownTopMargin_ValueChanged);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel5.Location = new System.Drawing.Point(9, 102);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(77, 16);
            this.kryptonLabel5.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel5.TabIndex = 45;
            this.kryptonLabel5.Values.Text = "Label Height:";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel1.Location = new System.Drawing.Point(13, 60);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(71, 16);
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel1.TabIndex = 38;
            this.kryptonLabel1.Values.Text = "Top Margin:";
            // 
            // kryptonButtonLabelOptionHelp
            // 
            this.kryptonButtonLabelOptionHelp.AutoSize = true;
            this.kryptonButtonLabelOptionHelp.ButtonStyle = (Krypton.Toolkit.ButtonStyle)13;
            this.kryptonButtonLabelOptionHelp.Location = new System.Drawing.Point(13, 14);
            this.kryptonButtonLabelOptionHelp.Name = "kryptonButtonLabelOptionHelp";
            this.kryptonButtonLabelOptionHelp.Size = new System.Drawing.Size(51, 25);
            this.kryptonButtonLabelOptionHelp.StateNormal.Content.Image.ImageH = Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonButtonLabelOptionHelp.StateNormal.Content.LongText.TextH = Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonButtonLabelOptionHelp.StateNormal.Content.ShortText.TextH = Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonButtonLabelOptionHelp.TabIndex = 1;
            this.kryptonButtonLabelOptionHelp.Values.Image = AssetManager.Properties.Resources.help16;
            this.kryptonButtonLabelOptionHelp.Values.Text = "Help";
            this.kryptonButtonLabelOptionHelp.Click += new System.EventHandler(this.kryptonButtonLabelOptionHelp_Click);
            // 
            // LabelTemplateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 524);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LabelTemplateForm";
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).EndInit();
            this.panelBottomLeft.ResumeLayout(false);
            this.panelBottomLeft.PerformLayout();
            this.groupBoxLabelInformation.ResumeLayout(false);
            this.groupBoxLabelInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumberAcross)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).EndInit();
            this.kryptonPanel5.ResumeLayout(false);
            this.kryptonPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLabelWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVerticalSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHorizontalSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLeftMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLabelHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopMargin)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
