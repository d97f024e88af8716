/*
 * The extension of separation method files, which the editor's Load and Save As dialogs filter on;
 * and, under Mono, the editor's number fields aligned left (the configuration dialog's too): Mono
 * draws right-aligned text of a NumericUpDown under its up/down buttons, where it can't be seen.
 */
using System;
using System.Windows.Forms;

namespace IxtaLin
{
    public partial class FormEditSep
    {
        public const string MethodExtSep = ".mthd";

        protected override void OnLoad(EventArgs e)
        {
            if (Type.GetType("Mono.Runtime") != null)
                AlignLeft(Controls);
            base.OnLoad(e);
        }

        internal static void AlignLeft(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (c is NumericUpDown)
                    ((NumericUpDown)c).TextAlign = HorizontalAlignment.Left;
                AlignLeft(c.Controls);
            }
        }
    }
}
