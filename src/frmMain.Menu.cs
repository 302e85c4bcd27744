/*
 * Keeps MenuTResultExp_Click attached to whichever menu item is assigned, detaching it from the
 * item being replaced.
 */
namespace Xam17M_S {
    using System;
    using System.Windows.Forms;
    using Extensions.DataGridEx;
    using Extensions.RichTextBoxEx;
    using System.Runtime.CompilerServices;
    using Microsoft.Win32;
    using System.Drawing.Drawing2D;
    using System.Management;
    using Extensions.SearchTextBox;

    public partial class frmMain : System.Windows.Forms.Form {

        [AccessedThroughProperty("MenuTResultExp")]
        private MenuItem _MenuTResultExp;

        internal virtual MenuItem MenuTResultExp {
            get {
                return this._MenuTResultExp;
            }
            // Synchronized locks this instance for the whole setter, so concurrent assignments
            // cannot interleave detach and attach.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                // A new delegate still equals the earlier one (same target and method), so -=
                // removes the old subscription.
                EventHandler TResultExpHandler = this.MenuTResultExp_Click;
                if (this._MenuTResultExp != null) {
                    this._MenuTResultExp.Click -= TResultExpHandler;
                }
                this._MenuTResultExp = value;
                // Assigning null only detaches.
                if (this._MenuTResultExp != null) {
                    this._MenuTResultExp.Click += TResultExpHandler;
                }
            }
        }
    }
}
