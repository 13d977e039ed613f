// Stand-in for DevExpress.XtraEditors value editors (DevExpress can't be had here): CheckEdit, RadioGroup, SpinEdit, DateEdit, ColorPickEdit and TokenEdit on WinForms controls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A check box; the edit value is Checked, the caption is Properties.Caption (or Text).</summary>
    public class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            CheckBox = new CheckBox { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, UseVisualStyleBackColor = true };
            SetInner(CheckBox);
            CheckBox.CheckedChanged += (s, e) =>
            {
                if (Updating)
                    return;
                if (!SetEditValueFromUser(CheckBox.Checked))
                    return;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            };
            base.EditValue = false;
            Size = new Size(75, 20);
        }

        internal CheckBox CheckBox { get; }

        internal override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();

        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public bool Checked
        {
            get => CheckBox.Checked;
            set => EditValue = value;
        }

        public CheckState CheckState => CheckBox.CheckState;

        public event EventHandler CheckedChanged;

        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                bool before = CheckBox.Checked;
                // Every value becomes a bool here: null gives false, and anything else goes
                // through Convert.ToBoolean, which throws on values it cannot convert.
                // DevExpress's CheckEdit instead keeps the object and matches it against
                // Properties.ValueChecked, ValueUnchecked and ValueGrayed.
                base.EditValue = value is bool b ? b : value != null && Convert.ToBoolean(value, CultureInfo.InvariantCulture);
                if (before != CheckBox.Checked)
                    CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override void ShowEditValue() => CheckBox.Checked = EditValue is bool b && b;

        public override string Text
        {
            get => Properties.Caption;
            set => Properties.Caption = value;
        }

        internal override void ApplyProperties()
        {
            CheckBox.Text = Properties.Caption;
            CheckBox.AutoCheck = !Properties.ReadOnly;
            base.ApplyProperties();
        }
    }

    /// <summary>Radio buttons for the items; the edit value is the value of the checked item.</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly TableLayoutPanel panel;
        private readonly List<RadioButton> buttons = new List<RadioButton>();

        public RadioGroup()
        {
            panel = new TableLayoutPanel { Margin = Padding.Empty, Padding = new Padding(2, 0, 2, 0) };
            SetInner(panel);
            Properties.Items.Changed += (s, e) => BuildButtons();
            Size = new Size(100, 96);
        }

        internal override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();

        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;

        public int SelectedIndex
        {
            get => buttons.FindIndex(b => b.Checked);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        public event EventHandler SelectedIndexChanged;

        private void BuildButtons()
        {
            panel.SuspendLayout();
            panel.Controls.Clear();
            foreach (RadioButton b in buttons)
                b.Dispose();
            buttons.Clear();
            int count = Properties.Items.Count;
            int columns = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, count);
            int rows = Math.Max(1, (count + columns - 1) / columns);
            panel.ColumnStyles.Clear();
            panel.RowStyles.Clear();
            panel.ColumnCount = columns;
            panel.RowCount = rows;
            for (int c = 0; c < columns; c++)
                panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / columns));
            for (int r = 0; r < rows; r++)
                panel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / rows));
            for (int i = 0; i < count; i++)
            {
                RadioGroupItem item = Properties.Items[i];
                var b = new RadioButton
                {
                    Text = item.Description,
                    Enabled = item.Enabled,
                    AccessibleName = item.AccessibleName,
                    Dock = DockStyle.Fill,
                    AutoCheck = !Properties.ReadOnly,
                    Tag = item,
                };
                b.CheckedChanged += ButtonCheckedChanged;
                buttons.Add(b);
                panel.Controls.Add(b, i % columns, i / columns);
            }
            panel.ResumeLayout(true);
            Updating = true;
            try { ShowEditValue(); }
            finally { Updating = false; }
        }

        private void ButtonCheckedChanged(object sender, EventArgs e)
        {
            var b = (RadioButton)sender;
            if (Updating || !b.Checked)
                return;
            if (SetEditValueFromUser(((RadioGroupItem)b.Tag).Value))
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                int before = SelectedIndex;
                base.EditValue = value;
                if (before != SelectedIndex)
                    SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override void ShowEditValue()
        {
            foreach (RadioButton b in buttons)
                b.Checked = Equals(((RadioGroupItem)b.Tag).Value, EditValue);
        }

        internal override void ApplyProperties()
        {
            for (int i = 0; i < buttons.Count && i < Properties.Items.Count; i++)
            {
                buttons[i].Text = Properties.Items[i].Description;
                buttons[i].Enabled = Properties.Items[i].Enabled;
                buttons[i].AutoCheck = !Properties.ReadOnly;
            }
            if (buttons.Count != Properties.Items.Count || panel.ColumnCount != (Properties.Columns > 0 ? Properties.Columns : Math.Max(1, buttons.Count)))
                BuildButtons();
            base.ApplyProperties();
        }
    }

    /// <summary>A number editor with up and down buttons; MinValue and MaxValue of 0 mean no limit.</summary>
    public class SpinEdit : BaseEdit
    {
        /// <summary>
        /// With MinValue and MaxValue both 0, this stub still caps values at plus or minus
        /// 999999999 and clamps anything beyond that. DevExpress's SpinEdit has no limit in that
        /// case.
        /// </summary>
        private const decimal Unlimited = 999999999m;
        private readonly NumericUpDown upDown;

        public SpinEdit()
        {
            upDown = new NumericUpDown { Minimum = -Unlimited, Maximum = Unlimited };
            SetInner(upDown);
            upDown.ValueChanged += (s, e) =>
            {
                if (!Updating)
                    SetEditValueFromUser(upDown.Value);
            };
            base.EditValue = 0m;
            Size = new Size(100, 20);
        }

        internal override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();

        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        public decimal Value
        {
            get => upDown.Value;
            set => EditValue = value;
        }

        public override object EditValue
        {
            get => base.EditValue;
            set => base.EditValue = value == null ? (object)null : Clamp(Convert.ToDecimal(value, CultureInfo.InvariantCulture));
        }

        private decimal Clamp(decimal v) => Math.Max(upDown.Minimum, Math.Min(upDown.Maximum, v));

        internal override void ShowEditValue() => upDown.Value = EditValue == null ? Clamp(0) : (decimal)EditValue;

        internal override int InnerHeight() => Math.Min(ClientSize.Height + 4, upDown.PreferredHeight);

        internal override bool ShowsButton(EditorButton button) => button.Kind != ButtonPredefines.Combo;

        internal override void ApplyProperties()
        {
            bool limited = Properties.MinValue != 0 || Properties.MaxValue != 0;
            upDown.Minimum = limited ? Properties.MinValue : -Unlimited;
            upDown.Maximum = limited ? Math.Max(Properties.MinValue, Properties.MaxValue) : Unlimited;
            upDown.ReadOnly = Properties.ReadOnly;
            upDown.Increment = Properties.ReadOnly ? 0 : 1;
            if (EditValue is decimal d && d != Clamp(d))
                EditValue = Clamp(d);
            base.ApplyProperties();
        }
    }

    /// <summary>A date and time picker; a null edit value shows an empty box.</summary>
    public class DateEdit : BaseEdit
    {
        private readonly DateTimePicker picker;
        private readonly string format;

        public DateEdit()
        {
            DateTimeFormatInfo f = CultureInfo.CurrentCulture.DateTimeFormat;
            format = f.ShortDatePattern + " " + f.ShortTimePattern;
            picker = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = " " };
            SetInner(picker);
            picker.ValueChanged += (s, e) =>
            {
                if (Updating)
                    return;
                picker.CustomFormat = format;
                SetEditValueFromUser(picker.Value);
            };
            Size = new Size(100, 20);
        }

        internal override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();

        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        /// <summary>The date, or DateTime.MinValue while the value is null.</summary>
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        internal override void ShowEditValue()
        {
            if (EditValue is DateTime d && d >= picker.MinDate && d <= picker.MaxDate)
            {
                picker.CustomFormat = format;
                picker.Value = d;
            }
            else
                picker.CustomFormat = " ";
        }

        internal override bool ShowsButton(EditorButton button) => button.Kind != ButtonPredefines.Combo;

        internal override int InnerHeight() => Math.Min(ClientSize.Height + 4, picker.PreferredHeight);

        internal override void ApplyProperties()
        {
            // As with the combo, ReadOnly disables the picker here, unlike DevExpress, where a
            // read-only DateEdit stays enabled and focusable.
            picker.Enabled = !Properties.ReadOnly;
            base.ApplyProperties();
        }
    }

    public class ColorEdit : BaseEdit
    {
        private readonly Label swatch;

        public ColorEdit()
        {
            swatch = new Label { BorderStyle = BorderStyle.Fixed3D, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(22, 0, 0, 0) };
            swatch.Paint += PaintSwatch;
            swatch.Click += (s, e) => PickColor();
            SetInner(swatch);
            base.EditValue = Color.Empty;
            Size = new Size(100, 20);
        }

        internal override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorEdit();

        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;

        public Color Color
        {
            get => EditValue is Color c ? c : Color.Empty;
            set => EditValue = value;
        }

        /// <summary>The colour shown while the value is empty.</summary>
        internal virtual Color EmptyColor => Properties.AutomaticColor;

        internal override void ShowEditValue()
        {
            Color c = Color;
            swatch.Text = c.IsEmpty ? "Automatic" : c.IsNamedColor ? c.Name : ColorTranslator.ToHtml(c);
            swatch.Invalidate();
        }

        private void PaintSwatch(object sender, PaintEventArgs e)
        {
            Color c = Color.IsEmpty ? EmptyColor : Color;
            var r = new Rectangle(2, 2, 16, swatch.ClientSize.Height - 4);
            if (!c.IsEmpty)
                using (var b = new SolidBrush(c)) e.Graphics.FillRectangle(b, r);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
        }

        private void PickColor()
        {
            if (ReadOnly || !Enabled)
                return;
            // The colour is picked through the WinForms ColorDialog. DevExpress's ColorEdit
            // instead drops down its own colour popup under the editor.
            using (var dialog = new ColorDialog { Color = Color.IsEmpty ? EmptyColor : Color, FullOpen = true })
            {
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    SetEditValueFromUser(dialog.Color);
                    ShowEditValue();
                }
            }
        }

        internal override void OnEditorButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.Ellipsis)
                PickColor();
            base.OnEditorButtonClick(button);
        }
    }

    public class ColorPickEdit : ColorEdit
    {
        internal override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorPickEdit();

        public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;

        internal override Color EmptyColor => Properties.NullColor.IsEmpty ? Properties.AutomaticColor : Properties.NullColor;
    }

    /// <summary>A text of tokens joined by the first separator; only tokens in Properties.Tokens are taken.</summary>
    public class TokenEdit : BaseEdit
    {
        private readonly TextBox textBox;
        private readonly ContextMenuStrip menu = new ContextMenuStrip();

        public TokenEdit()
        {
            textBox = new TextBox();
            SetInner(textBox);
            textBox.Leave += (s, e) => TakeText();
            textBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                    TakeText();
                else if (e.KeyCode == Keys.Down && e.Alt)
                    ShowTokenMenu();
            };
            textBox.DoubleClick += (s, e) => ShowTokenMenu();
            base.EditValue = string.Empty;
            Size = new Size(100, 20);
        }

        internal override RepositoryItem CreateRepositoryItem() => new RepositoryItemTokenEdit();

        public new RepositoryItemTokenEdit Properties => (RepositoryItemTokenEdit)base.Properties;

        private string Separator => Properties.Separators.Count > 0 ? Properties.Separators[0] : ",";

        private string[] Split(string text) =>
            (text ?? string.Empty).Split((Properties.Separators.Count > 0 ? Properties.Separators : new List<string> { "," }).ToArray(), StringSplitOptions.RemoveEmptyEntries)
            .Select(t => t.Trim()).Where(t => t.Length > 0).ToArray();

        /// <summary>Takes a separated list of tokens; a token that is not in the list throws.</summary>
        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                string[] parts = Split(value?.ToString());
                var tokens = new List<string>();
                foreach (string part in parts)
                {
                    TokenEditToken token = Properties.Tokens.Find(part);
                    if (token == null)
                        throw new ArgumentException("'" + part + "' is not a token of this editor.", nameof(value));
                    tokens.Add(token.Description);
                }
                base.EditValue = string.Join(Separator, tokens);
            }
        }

        internal override void ShowEditValue() => textBox.Text = string.Join(Separator + " ", Split(EditValue as string));

        /// <summary>The typed text keeps the known tokens only.</summary>
        private void TakeText()
        {
            var tokens = Split(textBox.Text).Select(t => Properties.Tokens.Find(t)).Where(t => t != null).Select(t => t.Description).Distinct().ToArray();
            SetEditValueFromUser(string.Join(Separator, tokens));
            ShowEditValue();
        }

        private void ShowTokenMenu()
        {
            if (ReadOnly)
                return;
            var chosen = new HashSet<string>(Split(EditValue as string), StringComparer.OrdinalIgnoreCase);
            menu.Items.Clear();
            foreach (TokenEditToken token in Properties.Tokens)
            {
                var item = new ToolStripMenuItem(token.Description) { Checked = chosen.Contains(token.Description), CheckOnClick = true };
                item.CheckedChanged += (s, e) =>
                {
                    var now = new List<string>(Split(EditValue as string));
                    now.RemoveAll(t => string.Equals(t, item.Text, StringComparison.OrdinalIgnoreCase));
                    if (item.Checked)
                        now.Add(item.Text);
                    SetEditValueFromUser(string.Join(Separator, now));
                    ShowEditValue();
                };
                menu.Items.Add(item);
            }
            menu.Show(this, new Point(0, Height));
        }

        internal override int InnerHeight() => Math.Min(ClientSize.Height, textBox.PreferredHeight);

        internal override void ApplyProperties()
        {
            textBox.ReadOnly = Properties.ReadOnly;
            base.ApplyProperties();
        }
    }
}
