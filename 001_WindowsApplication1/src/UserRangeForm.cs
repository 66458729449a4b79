/*
 * A modal dialog that edits a scale setting kept as one semicolon-separated text. m_nType and
 * m_strInput are read when the form loads, so they need to be set before it is shown. Load parses
 * the input into four text boxes and a range choice. Changing the range checks the user limits
 * against that span, asks before clamping them and shows them with the range's decimals. Apply
 * checks the outer limits, writes m_strOutput and ends the dialog with OK.
 * m_RangecomboBoxSelectedIndex holds the last range that was kept, so a refused change can be
 * undone.
 */
namespace WindowsApplication1
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;

    public class UserRangeForm : Form
    {
        private IContainer components = null;
        private ComboBox RangecomboBox;
        private Label Range_label;
        private Label Volt_label;
        private Label Points_label;
        private TextBox Volt_max_textBox;
        private TextBox Volt_min_textBox;
        private TextBox User_min_textBox;
        private TextBox User_max_textBox;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Button Cancelbutton2;
        private Button Applybutton1;
        /// <summary>
        /// Read once, on Load; an empty string leaves the fields blank. Otherwise it must split on
        /// ';' into at least five parts: outer min, outer max, user min, user max and range index,
        /// in that order. Load rewrites this field in place, so afterwards it no longer holds the
        /// text that was passed in.
        /// </summary>
        public string m_strInput;
        /// <summary>
        /// Set only by an Apply that passes every check, e.g. "Vmin=-5.0000; Vmax=5.0000;User
        /// min=-100.00;User max=100.00;Range=2". Every comma is turned into a dot, so the text does
        /// not depend on the current culture.
        /// </summary>
        public string m_strOutput;
        /// <summary>
        /// 0 selects the voltage form: V label, a -20 to 20 limit and Vmin/Vmax keys. Any other
        /// value selects mA, a 0 to 24 limit and Imin/Imax keys.
        /// </summary>
        public int m_nType;
        /// <summary>
        /// Last range index that was kept; it is restored when the user answers No to an
        /// out-of-range prompt.
        /// </summary>
        private int m_RangecomboBoxSelectedIndex;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Control text, positions and sizes come from the form's resources through ApplyResources,
        /// keyed by each control's name. The range items are added in Load, not here. Cancel
        /// carries DialogResult.Cancel, so it ends the dialog with no handler code, while Apply has
        /// to close the dialog itself.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserRangeForm));
            this.RangecomboBox = new ComboBox();
            this.Range_label = new Label();
            this.Volt_label = new Label();
            this.Points_label = new Label();
            this.Volt_max_textBox = new TextBox();
            this.Volt_min_textBox = new TextBox();
            this.User_min_textBox = new TextBox();
            this.User_max_textBox = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.Cancelbutton2 = new Button();
            this.Applybutton1 = new Button();
            base.SuspendLayout();
            this.RangecomboBox.AccessibleDescription = null;
            this.RangecomboBox.AccessibleName = null;
            resources.ApplyResources(this.RangecomboBox, "RangecomboBox");
            this.RangecomboBox.BackgroundImage = null;
            this.RangecomboBox.Font = null;
            this.RangecomboBox.FormattingEnabled = true;
            this.RangecomboBox.Name = "RangecomboBox";
            this.RangecomboBox.SelectedIndexChanged += new EventHandler(this.RangecomboBox_SelectedIndexChanged);
            this.RangecomboBox.SelectedValueChanged += new EventHandler(this.RangecomboBox_SelectedValueChanged);
            this.Range_label.AccessibleDescription = null;
            this.Range_label.AccessibleName = null;
            resources.ApplyResources(this.Range_label, "Range_label");
            this.Range_label.Font = null;
            this.Range_label.Name = "Range_label";
            this.Volt_label.AccessibleDescription = null;
            this.Volt_label.AccessibleName = null;
            resources.ApplyResources(this.Volt_label, "Volt_label");
            this.Volt_label.Font = null;
            this.Volt_label.Name = "Volt_label";
            this.Points_label.AccessibleDescription = null;
            this.Points_label.AccessibleName = null;
            resources.ApplyResources(this.Points_label, "Points_label");
            this.Points_label.Font = null;
            this.Points_label.Name = "Points_label";
            this.Volt_max_textBox.AccessibleDescription = null;
            this.Volt_max_textBox.AccessibleName = null;
            resources.ApplyResources(this.Volt_max_textBox, "Volt_max_textBox");
            this.Volt_max_textBox.BackgroundImage = null;
            this.Volt_max_textBox.Font = null;
            this.Volt_max_textBox.Name = "Volt_max_textBox";
            this.Volt_min_textBox.AccessibleDescription = null;
            this.Volt_min_textBox.AccessibleName = null;
            resources.ApplyResources(this.Volt_min_textBox, "Volt_min_textBox");
            this.Volt_min_textBox.BackgroundImage = null;
            this.Volt_min_textBox.Font = null;
            this.Volt_min_textBox.Name = "Volt_min_textBox";
            this.User_min_textBox.AccessibleDescription = null;
            this.User_min_textBox.AccessibleName = null;
            resources.ApplyResources(this.User_min_textBox, "User_min_textBox");
            this.User_min_textBox.BackgroundImage = null;
            this.User_min_textBox.Font = null;
            this.User_min_textBox.Name = "User_min_textBox";
            this.User_max_textBox.AccessibleDescription = null;
            this.User_max_textBox.AccessibleName = null;
            resources.ApplyResources(this.User_max_textBox, "User_max_textBox");
            this.User_max_textBox.BackgroundImage = null;
            this.User_max_textBox.Font = null;
            this.User_max_textBox.Name = "User_max_textBox";
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            this.Cancelbutton2.AccessibleDescription = null;
            this.Cancelbutton2.AccessibleName = null;
            resources.ApplyResources(this.Cancelbutton2, "Cancelbutton2");
            this.Cancelbutton2.BackgroundImage = null;
            this.Cancelbutton2.DialogResult = DialogResult.Cancel;
            this.Cancelbutton2.FlatAppearance.BorderColor = Color.White;
            this.Cancelbutton2.Font = null;
            this.Cancelbutton2.Image = WindowsApplication1.Properties.Resources.ok_icon1;
            this.Cancelbutton2.Name = "Cancelbutton2";
            this.Cancelbutton2.UseVisualStyleBackColor = true;
            this.Cancelbutton2.Click += new EventHandler(this.Cancelbutton2_Click);
            this.Applybutton1.AccessibleDescription = null;
            this.Applybutton1.AccessibleName = null;
            resources.ApplyResources(this.Applybutton1, "Applybutton1");
            this.Applybutton1.BackgroundImage = null;
            this.Applybutton1.FlatAppearance.BorderColor = Color.White;
            this.Applybutton1.Font = null;
            this.Applybutton1.Image = WindowsApplication1.Properties.Resources.ico00122;
            this.Applybutton1.Name = "Applybutton1";
            this.Applybutton1.UseVisualStyleBackColor = true;
            this.Applybutton1.Click += new EventHandler(this.Applybutton1_Click);
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(190, 0xe1, 0xff);
            this.BackgroundImage = null;
            this.Controls.Add(this.Cancelbutton2);
            this.Controls.Add(this.Applybutton1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.User_min_textBox);
            this.Controls.Add(this.User_max_textBox);
            this.Controls.Add(this.Volt_min_textBox);
            this.Controls.Add(this.Volt_max_textBox);
            this.Controls.Add(this.Points_label);
            this.Controls.Add(this.Volt_label);
            this.Controls.Add(this.Range_label);
            this.Controls.Add(this.RangecomboBox);
            this.Font = null;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "UserRangeForm";
            base.Load += new EventHandler(this.UserRangeForm_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Only builds the controls; m_nType and m_strInput take effect at Load, not here.
        /// </summary>
        public UserRangeForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Reads all four boxes first, then checks the range selection and the outer limits, then
        /// builds m_strOutput. The user limits are not range-checked here; the range handler does
        /// that when the range changes.
        /// </summary>
        private void Applybutton1_Click(object sender, EventArgs e)
        {
            // num and num2 hold the outer max and min; num3 and num4 hold the user max and min.
            float num;
            float num2;
            float num3;
            float num4;
            try
            {
                // Convert.ToDecimal parses with the current culture. An empty or non-numeric box
                // throws FormatException and a too-large value throws OverflowException; both are
                // caught below.
                num = (float) Convert.ToDecimal(this.Volt_max_textBox.Text);
                num2 = (float) Convert.ToDecimal(this.Volt_min_textBox.Text);
                num3 = (float) Convert.ToDecimal(this.User_max_textBox.Text);
                num4 = (float) Convert.ToDecimal(this.User_min_textBox.Text);
            }
            catch (SystemException)
            {
                MessageBox.Show("Insert a number in each field", "Evtavia9", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The numbers, the range and the limits are checked before any output is built. An
            // early return keeps the dialog open and m_strOutput unchanged.
            if (this.RangecomboBox.SelectedIndex == -1)
            {
                MessageBox.Show("Select a range", "Evtavia9", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Each outer limit must lie in -20 to 20 inclusive, so 20 passes and 20.5 is refused.
            if (this.m_nType == 0)
            {
                if ((num < -20f) || (num > 20f))
                {
                    MessageBox.Show("Vmax range -20V + 20V", "Evtavia9", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if ((num2 < -20f) || (num2 > 20f))
                {
                    MessageBox.Show("Vmin range -20V + 20V", "Evtavia9", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // F4 gives four decimals, e.g. -5 becomes -5.0000, or -5,0000 under a comma
                // culture until the Replace below.
                string str = string.Format("Vmin={0:F4}; Vmax={1:F4}", num2, num);
                string str2 = "";
                // The user limits get the decimals of the chosen range label: index 0 (±1) uses F4
                // and each step up drops one, down to F0 at index 4. Range is written as the bare
                // index, e.g. index 2 with limits ±100 gives "User min=-100.00;User
                // max=100.00;Range=2".
                if (this.RangecomboBox.SelectedIndex == 0)
                {
                    str2 = string.Format("User min={0:F4};User max={1:F4};Range={2:N0}", num4, num3, this.RangecomboBox.SelectedIndex);
                }
                else if (this.RangecomboBox.SelectedIndex == 1)
                {
                    str2 = string.Format("User min={0:F3};User max={1:F3};Range={2:N0}", num4, num3, this.RangecomboBox.SelectedIndex);
                }
                else if (this.RangecomboBox.SelectedIndex == 2)
                {
                    str2 = string.Format("User min={0:F2};User max={1:F2};Range={2:N0}", num4, num3, this.RangecomboBox.SelectedIndex);
                }
                else if (this.RangecomboBox.SelectedIndex == 3)
                {
                    str2 = string.Format("User min={0:F1};User max={1:F1};Range={2:N0}", num4, num3, this.RangecomboBox.SelectedIndex);
                }
                else if (this.RangecomboBox.SelectedIndex == 4)
                {
                    str2 = string.Format("User min={0:F0};User max={1:F0};Range={2:N0}", num4, num3, this.RangecomboBox.SelectedIndex);
                }
                this.m_strOutput = str + ";";
                this.m_strOutput = this.m_strOutput + str2;
                // Load turns these dots back into commas for comma cultures, so a saved text
                // round-trips.
                this.m_strOutput = this.m_strOutput.Replace(",", ".");
                // Setting DialogResult makes ShowDialog return OK to the caller.
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
            else
            {
                // Current form: each outer limit must lie in 0 to 24 inclusive. The output has the
                // same layout, with Imin/Imax keys.
                if ((num < 0f) || (num > 24f))
                {
                    MessageBox.Show("Imax range 0 - 24mA", "Evtavia9", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if ((num2 < 0f) || (num2 > 24f))
                {
                    MessageBox.Show("Imin range 0 - 24mA", "Evtavia9", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                string str3 = string.Format("Imin={0:F4}; Imax={1:F4}", num2, num);
                string str4 = "";
                if (this.RangecomboBox.SelectedIndex == 0)
                {
                    str4 = string.Format("User min={0:F4};User max={1:F4};Range={2:N0}", num4, num3, this.RangecomboBox.SelectedIndex);
                }
                else if (this.RangecomboBox.SelectedIndex == 1)
                {
                    str4 = string.Format("User min={0:F3};User max={1:F3};Range={2:N0}", num4, num3, this.RangecomboBox.SelectedIndex);
                }
                else if (this.RangecomboBox.SelectedIndex == 2)
                {
                    str4 = string.Format("User min={0:F2};User max={1:F2};Range={2:N0}", num4, num3, this.RangecomboBox.SelectedIndex);
                }
                else if (this.RangecomboBox.SelectedIndex == 3)
                {
                    str4 = string.Format("User min={0:F1};User max={1:F1};Range={2:N0}", num4, num3, this.RangecomboBox.SelectedIndex);
                }
                else if (this.RangecomboBox.SelectedIndex == 4)
                {
                    str4 = string.Format("User min={0:F0};User max={1:F0};Range={2:N0}", num4, num3, this.RangecomboBox.SelectedIndex);
                }
                this.m_strOutput = str3 + ";";
                this.m_strOutput = this.m_strOutput + str4;
                this.m_strOutput = this.m_strOutput.Replace(",", ".");
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        /// <summary>
        /// Empty: the button's DialogResult.Cancel already ends the dialog, and m_strOutput keeps
        /// whatever it held.
        /// </summary>
        private void Cancelbutton2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Labels the scale, fills the five range choices and then, if there is input, loads it
        /// into the fields.
        /// </summary>
        private void UserRangeForm_Load(object sender, EventArgs e)
        {
            if (this.m_nType == 0)
            {
                this.Volt_label.Text = "V SCALE";
            }
            else
            {
                this.Volt_label.Text = "mA SCALE";
            }
            // The item order must match the index tests in Apply and the range handler: index i
            // stands for ±10^i and uses 4-i decimals.
            this.RangecomboBox.Items.Add("+-1.0000");
            this.RangecomboBox.Items.Add("+-10.000");
            this.RangecomboBox.Items.Add("+-100.00");
            this.RangecomboBox.Items.Add("+-1000.0");
            this.RangecomboBox.Items.Add("+-10000");
            if (this.m_strInput != "")
            {
                // For comma cultures, dots become commas so that later Convert calls can parse the
                // stored values.
                if (NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.Equals(","))
                {
                    this.m_strInput = this.m_strInput.Replace(".", ",");
                }
                // Stripping every key leaves only the values, e.g. "Vmin=-5.0000; Vmax=5.0000;User
                // min=-1.0000;User max=1.0000;Range=0" becomes "-5.0000; 5.0000;-1.0000;1.0000;0".
                this.m_strInput = this.m_strInput.Replace("Vmin=", "");
                this.m_strInput = this.m_strInput.Replace("Vmax=", "");
                this.m_strInput = this.m_strInput.Replace("Imin=", "");
                this.m_strInput = this.m_strInput.Replace("Imax=", "");
                this.m_strInput = this.m_strInput.Replace("User min=", "");
                this.m_strInput = this.m_strInput.Replace("User max=", "");
                this.m_strInput = this.m_strInput.Replace("Range=", "");
                string str = this.m_strInput;
                char[] separator = new char[] { ';' };
                string[] strArray = str.Split(separator);
                // Parts 0 to 4 are outer min, outer max, user min, user max and range. Input with
                // fewer than five parts throws IndexOutOfRangeException here.
                this.Volt_max_textBox.Text = strArray[1];
                this.Volt_min_textBox.Text = strArray[0];
                this.User_max_textBox.Text = strArray[3];
                this.User_min_textBox.Text = strArray[2];
                // Setting SelectedIndex raises SelectedValueChanged, so the range handler runs now
                // and may reformat or clamp the loaded user limits. An index outside 0 to 4 throws
                // ArgumentOutOfRangeException.
                this.RangecomboBox.SelectedIndex = Convert.ToInt32(strArray[4], 10);
                this.m_RangecomboBoxSelectedIndex = this.RangecomboBox.SelectedIndex;
            }
        }

        private void RangecomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This handler keeps the user limits within the chosen span and shows them with that
        /// range's decimals. For example, at ±100 a max of 150 prompts the user. Yes gives 100.00
        /// and -100.00; No restores the previous range. A range that is kept is recorded.
        /// </summary>
        private void RangecomboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // The prompt texts are looked up by key in the project resources.
            Assembly assembly = base.GetType().Assembly;
            ResourceManager manager = new ResourceManager("WindowsApplication1.Properties.Resources", assembly);
            // With either box empty or not a number, nothing is checked or reformatted; Apply
            // refuses a limit that is not a number.
            if ((this.User_max_textBox.Text != "") && (this.User_min_textBox.Text != ""))
            {
                double a;
                double num2;
                try
                {
                    a = Convert.ToDouble(this.User_max_textBox.Text);
                    num2 = Convert.ToDouble(this.User_min_textBox.Text);
                }
                catch (SystemException)
                {
                    // Limits that are not numbers are not checked, but the new range is still
                    // recorded.
                    this.m_RangecomboBoxSelectedIndex = this.RangecomboBox.SelectedIndex;
                    return;
                }
                // Only values strictly beyond the bound prompt, so exactly ±1 passes. On Yes, both
                // limits become the full span, not just the one out of range; e.g. max 0.5 and min
                // -3 become 1.0000 and -1.0000.
                if (this.RangecomboBox.SelectedIndex == 0)
                {
                    if ((Math.Abs(a) > 1.0) || (Math.Abs(num2) > 1.0))
                    {
                        if (MessageBox.Show(manager.GetString("out_range_1"), "Evtavia9", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No)
                        {
                            // This assignment runs the handler again for the previous range, which
                            // checks and reformats the limits for that range before returning
                            // here.
                            this.RangecomboBox.SelectedIndex = this.m_RangecomboBoxSelectedIndex;
                            return;
                        }
                        a = 1.0;
                        num2 = -1.0;
                    }
                    // Values inside the bound are reformatted as well, e.g. 0.5 becomes 0.5000.
                    string str = string.Format("{0:F4}", a);
                    this.User_max_textBox.Text = str;
                    str = string.Format("{0:F4}", num2);
                    this.User_min_textBox.Text = str;
                }
                else if (this.RangecomboBox.SelectedIndex == 1)
                {
                    if ((Math.Abs(a) > 10.0) || (Math.Abs(num2) > 10.0))
                    {
                        if (MessageBox.Show(manager.GetString("out_range_10"), "Evtavia9", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No)
                        {
                            this.RangecomboBox.SelectedIndex = this.m_RangecomboBoxSelectedIndex;
                            return;
                        }
                        a = 10.0;
                        num2 = -10.0;
                    }
                    string str2 = string.Format("{0:F3}", a);
                    this.User_max_textBox.Text = str2;
                    str2 = string.Format("{0:F3}", num2);
                    this.User_min_textBox.Text = str2;
                }
                else if (this.RangecomboBox.SelectedIndex == 2)
                {
                    if ((Math.Abs(a) > 100.0) || (Math.Abs(num2) > 100.0))
                    {
                        if (MessageBox.Show(manager.GetString("out_range_100"), "Evtavia9", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No)
                        {
                            this.RangecomboBox.SelectedIndex = this.m_RangecomboBoxSelectedIndex;
                            return;
                        }
                        a = 100.0;
                        num2 = -100.0;
                    }
                    string str3 = string.Format("{0:F2}", a);
                    this.User_max_textBox.Text = str3;
                    str3 = string.Format("{0:F2}", num2);
                    this.User_min_textBox.Text = str3;
                }
                else if (this.RangecomboBox.SelectedIndex == 3)
                {
                    if ((Math.Abs(a) > 1000.0) || (Math.Abs(num2) > 1000.0))
                    {
                        if (MessageBox.Show(manager.GetString("out_range_1000"), "Evtavia9", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No)
                        {
                            this.RangecomboBox.SelectedIndex = this.m_RangecomboBoxSelectedIndex;
                            return;
                        }
                        a = 1000.0;
                        num2 = -1000.0;
                    }
                    string str4 = string.Format("{0:F1}", a);
                    this.User_max_textBox.Text = str4;
                    str4 = string.Format("{0:F1}", num2);
                    this.User_min_textBox.Text = str4;
                }
                else if (this.RangecomboBox.SelectedIndex == 4)
                {
                    if ((Math.Abs(a) > 10000.0) || (Math.Abs(num2) > 10000.0))
                    {
                        if (MessageBox.Show(manager.GetString("out_range_10000"), "Evtavia9", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No)
                        {
                            this.RangecomboBox.SelectedIndex = this.m_RangecomboBoxSelectedIndex;
                            return;
                        }
                        // F0 below rounds to whole numbers, e.g. 12.6 shows as 13.
                        a = 10000.0;
                        num2 = -10000.0;
                    }
                    string str5 = string.Format("{0:F0}", a);
                    this.User_max_textBox.Text = str5;
                    str5 = string.Format("{0:F0}", num2);
                    this.User_min_textBox.Text = str5;
                }
            }
            // Reached on every path that does not end in a No, including empty boxes or no
            // selection (-1), so a later refusal comes back to this index.
            this.m_RangecomboBoxSelectedIndex = this.RangecomboBox.SelectedIndex;
        }
    }
}
