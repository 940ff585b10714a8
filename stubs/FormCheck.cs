// Stand-in for the third-party form validation component (chkform.FormCheck), which no package
// registry serves. It holds the members that RegistrationForm calls: the per-control rules and
// Validate(), which checks them; the display settings other than the error colour and the
// message box are only kept.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace chkform
{
    public class FormCheck : Component, ISupportInitialize
    {
        public sealed class Properties
        {
            public enum Validator
            {
                Nothing,
                Date,
                FullName,
                DifferentTextBox,
                EqualTo
            }
        }

        private sealed class Rule
        {
            public Control Control;
            public Properties.Validator Validator;
            public string Value;
            public Control CompareControl;
            public string CustomError;
        }

        private readonly List<Rule> rules = new List<Rule>();
        private readonly Dictionary<Control, Color> paintedControls = new Dictionary<Control, Color>();

        public FormCheck(IContainer container)
        {
            container.Add(this);
        }

        public bool AnimateBackground { get; set; }
        public int BackgroundColorBlinkRate { get; set; }
        public Color ErrorBgColor { get; set; }
        public int ErrorProviderBlinkRate { get; set; }
        public ErrorIconAlignment ErrorProviderIconAlignment { get; set; }
        public bool IsBaloon { get; set; }
        public string MessageBoxErrorText { get; set; }
        public string MessageBoxTitle { get; set; }
        public bool PromptAfterEveryError { get; set; }
        public bool ShowErrorBgColor { get; set; }
        public bool ShowErrorProvider { get; set; }
        public bool ShowMessageBox { get; set; }
        public bool ShowToolTip { get; set; }
        public int ToolTipAutoPopDelay { get; set; }
        public Color ToolTipColor { get; set; }
        public ToolTipIcon ToolTipIcon { get; set; }
        public int ToolTipInitialDelay { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private Rule RuleFor(Control control)
        {
            Rule rule = this.rules.Find(r => r.Control == control);
            if (rule == null)
            {
                rule = new Rule { Control = control };
                this.rules.Add(rule);
            }
            return rule;
        }

        public void SetValidation(Control control, Properties.Validator validator)
        {
            this.RuleFor(control).Validator = validator;
        }

        public void SetValue(Control control, string value)
        {
            this.RuleFor(control).Value = value;
        }

        public void SetCompareControl(Control control, Control compareControl)
        {
            this.RuleFor(control).CompareControl = compareControl;
        }

        public void SetCustomError(Control control, string customError)
        {
            this.RuleFor(control).CustomError = customError;
        }

        private static bool Passes(Rule rule)
        {
            string text = rule.Control.Text;
            if (rule.Value != null && text == rule.Value)
            {
                return false;
            }
            switch (rule.Validator)
            {
                case Properties.Validator.Date:
                    DateTime date;
                    return DateTime.TryParse(text, out date);
                case Properties.Validator.FullName:
                    return text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Length >= 2;
                case Properties.Validator.EqualTo:
                    return rule.CompareControl == null || text == rule.CompareControl.Text;
                case Properties.Validator.DifferentTextBox:
                    return rule.CompareControl == null || text != rule.CompareControl.Text;
                default:
                    return true;
            }
        }

        public bool Validate()
        {
            List<string> errors = new List<string>();
            foreach (Rule rule in this.rules)
            {
                if (rule.Validator == Properties.Validator.Nothing)
                {
                    continue;
                }
                Color originalColor;
                if (this.paintedControls.TryGetValue(rule.Control, out originalColor))
                {
                    rule.Control.BackColor = originalColor;
                    this.paintedControls.Remove(rule.Control);
                }
                if (Passes(rule))
                {
                    continue;
                }
                errors.Add(string.IsNullOrEmpty(rule.CustomError) ? Convert.ToString(rule.Control.Tag) : rule.CustomError);
                if (this.ShowErrorBgColor)
                {
                    this.paintedControls[rule.Control] = rule.Control.BackColor;
                    rule.Control.BackColor = this.ErrorBgColor;
                }
            }
            if (errors.Count > 0 && this.ShowMessageBox)
            {
                errors.Insert(0, this.MessageBoxErrorText);
                MessageBox.Show(string.Join(Environment.NewLine, errors), this.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return errors.Count == 0;
        }
    }
}
