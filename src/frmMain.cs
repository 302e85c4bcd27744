using System;
using System.Drawing.Drawing2D;
using System.IO.Compression;
using System.Management;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using System.Windows.Forms;
using ExLib.Win;
using RichTextBoxExLib.UI;
using Microsoft.VisualBasic;

namespace Xam17M_S
{
    public partial class frmMain : Form
    {


        /// <summary>
        /// Clicks on this button are routed to btnJKOption_Click only through this setter, so any
        /// code that swaps the button must go through the property and not the backing field.
        /// </summary>
        internal virtual Button btnJKOption
        {
            get
            {
                return _btnJKOption;
            }

            // Synchronized locks on the form instance for the whole setter, so two threads
            // assigning at once cannot interleave the detach and attach. The getter takes no lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate is built on each call. Removal still works because delegates
                // compare equal when they have the same target and method, so this one matches the
                // one added earlier.
                EventHandler EventHandler = btnJKOption_Click;
                // The old button is unhooked before the field is overwritten. Without this step
                // the replaced button would keep raising btnJKOption_Click after it is no longer
                // the form's option button.
                if (_btnJKOption != null)
                {
                    _btnJKOption.Click -= EventHandler;
                }

                // Assigning null is allowed. It only unhooks the previous button and leaves the
                // field empty.
                _btnJKOption = value;
                // Only a non-null button is hooked. If the same button is assigned again, the
                // handler is removed and added once more, so it still fires once per click and not
                // twice.
                if (_btnJKOption != null)
                {
                    _btnJKOption.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// This label has no event wired, so the setter only stores the reference and nothing moves
        /// with it.
        /// </summary>
        internal virtual Label lblTiiki
        {
            get
            {
                return _lblTiiki;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTiiki = value;
            }
        }

        /// <summary>
        /// The prefecture buttons below all follow one rule. The setter moves the Click
        /// subscription from the old button to the new one, so exactly one button at a time drives
        /// each prefecture handler.
        /// </summary>
        internal virtual Button btnTiiki北海道
        {
            get
            {
                return _btnTiiki北海道;
            }

            // This lock is shared with every other synchronized setter on this form, because all
            // of them lock the same instance.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The handler name must match the button's prefecture. Pointing it at another
                // prefecture's handler would make this button filter by the wrong region without
                // any error.
                EventHandler EventHandler = btnTiiki北海道_Click;
                if (_btnTiiki北海道 != null)
                {
                    // Unsubscribing a handler that was never added does nothing, so this is
                    // harmless on the first assignment.
                    _btnTiiki北海道.Click -= EventHandler;
                }

                // The field changes only after the old button is unhooked. Swapping these two
                // steps would make the removal target the new button and leave the old one
                // subscribed.
                _btnTiiki北海道 = value;
                if (_btnTiiki北海道 != null)
                {
                    _btnTiiki北海道.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Same detach, store and attach order as the other prefecture buttons. The 青森 handler
        /// follows the button, not the field.
        /// </summary>
        internal virtual Button btnTiiki青森
        {
            get
            {
                return _btnTiiki青森;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki青森_Click;
                if (_btnTiiki青森 != null)
                {
                    _btnTiiki青森.Click -= EventHandler;
                }

                _btnTiiki青森 = value;
                if (_btnTiiki青森 != null)
                {
                    _btnTiiki青森.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki秋田
        {
            get
            {
                return _btnTiiki秋田;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The delegate must be created before the null check so that the removal and the
                // addition use an equal handler.
                EventHandler EventHandler = btnTiiki秋田_Click;
                if (_btnTiiki秋田 != null)
                {
                    _btnTiiki秋田.Click -= EventHandler;
                }

                _btnTiiki秋田 = value;
                if (_btnTiiki秋田 != null)
                {
                    _btnTiiki秋田.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki岩手
        {
            get
            {
                return _btnTiiki岩手;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki岩手_Click;
                if (_btnTiiki岩手 != null)
                {
                    _btnTiiki岩手.Click -= EventHandler;
                }

                // If the detach step is dropped, the old and new buttons both raise
                // btnTiiki岩手_Click after a swap.
                _btnTiiki岩手 = value;
                if (_btnTiiki岩手 != null)
                {
                    _btnTiiki岩手.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki宮城
        {
            get
            {
                return _btnTiiki宮城;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Because the property is virtual, an override that skips this body also skips the
                // event wiring, and clicks would then do nothing.
                EventHandler EventHandler = btnTiiki宮城_Click;
                if (_btnTiiki宮城 != null)
                {
                    _btnTiiki宮城.Click -= EventHandler;
                }

                _btnTiiki宮城 = value;
                if (_btnTiiki宮城 != null)
                {
                    _btnTiiki宮城.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki福島
        {
            get
            {
                return _btnTiiki福島;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki福島_Click;
                if (_btnTiiki福島 != null)
                {
                    _btnTiiki福島.Click -= EventHandler;
                }

                // Storing null here leaves the 福島 handler attached to no button until a new one is
                // assigned.
                _btnTiiki福島 = value;
                if (_btnTiiki福島 != null)
                {
                    _btnTiiki福島.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki山形
        {
            get
            {
                return _btnTiiki山形;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki山形_Click;
                if (_btnTiiki山形 != null)
                {
                    _btnTiiki山形.Click -= EventHandler;
                }

                _btnTiiki山形 = value;
                if (_btnTiiki山形 != null)
                {
                    _btnTiiki山形.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki茨城
        {
            get
            {
                return _btnTiiki茨城;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki茨城_Click;
                if (_btnTiiki茨城 != null)
                {
                    _btnTiiki茨城.Click -= EventHandler;
                }

                // Assigning the identical instance again still leaves exactly one subscription,
                // because it is removed before it is re-added.
                _btnTiiki茨城 = value;
                if (_btnTiiki茨城 != null)
                {
                    _btnTiiki茨城.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki栃木
        {
            get
            {
                return _btnTiiki栃木;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki栃木_Click;
                if (_btnTiiki栃木 != null)
                {
                    _btnTiiki栃木.Click -= EventHandler;
                }

                _btnTiiki栃木 = value;
                if (_btnTiiki栃木 != null)
                {
                    _btnTiiki栃木.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki群馬
        {
            get
            {
                return _btnTiiki群馬;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki群馬_Click;
                if (_btnTiiki群馬 != null)
                {
                    _btnTiiki群馬.Click -= EventHandler;
                }

                // The setter runs whenever the designer or other code assigns the property, so
                // that is the point where the click wiring is set up.
                _btnTiiki群馬 = value;
                if (_btnTiiki群馬 != null)
                {
                    _btnTiiki群馬.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki埼玉
        {
            get
            {
                return _btnTiiki埼玉;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki埼玉_Click;
                if (_btnTiiki埼玉 != null)
                {
                    _btnTiiki埼玉.Click -= EventHandler;
                }

                _btnTiiki埼玉 = value;
                if (_btnTiiki埼玉 != null)
                {
                    _btnTiiki埼玉.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki千葉
        {
            get
            {
                return _btnTiiki千葉;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki千葉_Click;
                if (_btnTiiki千葉 != null)
                {
                    _btnTiiki千葉.Click -= EventHandler;
                }

                // Keep the handler name in step with the button name. Each prefecture has its own
                // handler, and none of them are shared.
                _btnTiiki千葉 = value;
                if (_btnTiiki千葉 != null)
                {
                    _btnTiiki千葉.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki東京
        {
            get
            {
                return _btnTiiki東京;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki東京_Click;
                if (_btnTiiki東京 != null)
                {
                    _btnTiiki東京.Click -= EventHandler;
                }

                // Swapping in a new 東京 button moves the handler. The old button can still be shown
                // but no longer filters.
                _btnTiiki東京 = value;
                if (_btnTiiki東京 != null)
                {
                    _btnTiiki東京.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki神奈川
        {
            get
            {
                return _btnTiiki神奈川;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki神奈川_Click;
                if (_btnTiiki神奈川 != null)
                {
                    _btnTiiki神奈川.Click -= EventHandler;
                }

                _btnTiiki神奈川 = value;
                if (_btnTiiki神奈川 != null)
                {
                    _btnTiiki神奈川.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki新潟
        {
            get
            {
                return _btnTiiki新潟;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki新潟_Click;
                if (_btnTiiki新潟 != null)
                {
                    _btnTiiki新潟.Click -= EventHandler;
                }

                // The order of detach, store and attach is the same as in every other wired setter
                // in this file.
                _btnTiiki新潟 = value;
                if (_btnTiiki新潟 != null)
                {
                    _btnTiiki新潟.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki富山
        {
            get
            {
                return _btnTiiki富山;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki富山_Click;
                if (_btnTiiki富山 != null)
                {
                    _btnTiiki富山.Click -= EventHandler;
                }

                _btnTiiki富山 = value;
                if (_btnTiiki富山 != null)
                {
                    _btnTiiki富山.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki石川
        {
            get
            {
                return _btnTiiki石川;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki石川_Click;
                if (_btnTiiki石川 != null)
                {
                    _btnTiiki石川.Click -= EventHandler;
                }

                // Null is allowed here, and the guard below keeps it from being subscribed.
                _btnTiiki石川 = value;
                if (_btnTiiki石川 != null)
                {
                    _btnTiiki石川.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki福井
        {
            get
            {
                return _btnTiiki福井;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki福井_Click;
                if (_btnTiiki福井 != null)
                {
                    _btnTiiki福井.Click -= EventHandler;
                }

                _btnTiiki福井 = value;
                if (_btnTiiki福井 != null)
                {
                    _btnTiiki福井.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki山梨
        {
            get
            {
                return _btnTiiki山梨;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki山梨_Click;
                if (_btnTiiki山梨 != null)
                {
                    _btnTiiki山梨.Click -= EventHandler;
                }

                // Each assignment needs two steps, and the lock keeps another thread's assignment
                // from slipping in between them.
                _btnTiiki山梨 = value;
                if (_btnTiiki山梨 != null)
                {
                    _btnTiiki山梨.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki長野
        {
            get
            {
                return _btnTiiki長野;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki長野_Click;
                if (_btnTiiki長野 != null)
                {
                    _btnTiiki長野.Click -= EventHandler;
                }

                _btnTiiki長野 = value;
                if (_btnTiiki長野 != null)
                {
                    _btnTiiki長野.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki岐阜
        {
            get
            {
                return _btnTiiki岐阜;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki岐阜_Click;
                if (_btnTiiki岐阜 != null)
                {
                    _btnTiiki岐阜.Click -= EventHandler;
                }

                // The guard on the new value matters because adding an event handler to a null
                // button would throw.
                _btnTiiki岐阜 = value;
                if (_btnTiiki岐阜 != null)
                {
                    _btnTiiki岐阜.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki静岡
        {
            get
            {
                return _btnTiiki静岡;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki静岡_Click;
                if (_btnTiiki静岡 != null)
                {
                    _btnTiiki静岡.Click -= EventHandler;
                }

                _btnTiiki静岡 = value;
                if (_btnTiiki静岡 != null)
                {
                    _btnTiiki静岡.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki愛知
        {
            get
            {
                return _btnTiiki愛知;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki愛知_Click;
                if (_btnTiiki愛知 != null)
                {
                    _btnTiiki愛知.Click -= EventHandler;
                }

                // After this line the getter returns the new button, even though it is not yet
                // wired until the following block runs.
                _btnTiiki愛知 = value;
                if (_btnTiiki愛知 != null)
                {
                    _btnTiiki愛知.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki三重
        {
            get
            {
                return _btnTiiki三重;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki三重_Click;
                if (_btnTiiki三重 != null)
                {
                    _btnTiiki三重.Click -= EventHandler;
                }

                _btnTiiki三重 = value;
                if (_btnTiiki三重 != null)
                {
                    _btnTiiki三重.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki滋賀
        {
            get
            {
                return _btnTiiki滋賀;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki滋賀_Click;
                if (_btnTiiki滋賀 != null)
                {
                    _btnTiiki滋賀.Click -= EventHandler;
                }

                // A double subscription could only come from wiring the button directly outside
                // this property.
                _btnTiiki滋賀 = value;
                if (_btnTiiki滋賀 != null)
                {
                    _btnTiiki滋賀.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki京都
        {
            get
            {
                return _btnTiiki京都;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki京都_Click;
                if (_btnTiiki京都 != null)
                {
                    _btnTiiki京都.Click -= EventHandler;
                }

                _btnTiiki京都 = value;
                if (_btnTiiki京都 != null)
                {
                    _btnTiiki京都.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki大阪
        {
            get
            {
                return _btnTiiki大阪;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki大阪_Click;
                if (_btnTiiki大阪 != null)
                {
                    _btnTiiki大阪.Click -= EventHandler;
                }

                // This is the 大阪 handler. Reusing another prefecture's handler here would break
                // the one-button-per-prefecture mapping.
                _btnTiiki大阪 = value;
                if (_btnTiiki大阪 != null)
                {
                    _btnTiiki大阪.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki兵庫
        {
            get
            {
                return _btnTiiki兵庫;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki兵庫_Click;
                if (_btnTiiki兵庫 != null)
                {
                    _btnTiiki兵庫.Click -= EventHandler;
                }

                _btnTiiki兵庫 = value;
                if (_btnTiiki兵庫 != null)
                {
                    _btnTiiki兵庫.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki奈良
        {
            get
            {
                return _btnTiiki奈良;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki奈良_Click;
                if (_btnTiiki奈良 != null)
                {
                    _btnTiiki奈良.Click -= EventHandler;
                }

                // The old button is released from the handler before it can be garbage collected
                // with the delegate still attached.
                _btnTiiki奈良 = value;
                if (_btnTiiki奈良 != null)
                {
                    _btnTiiki奈良.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki和歌山
        {
            get
            {
                return _btnTiiki和歌山;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki和歌山_Click;
                if (_btnTiiki和歌山 != null)
                {
                    _btnTiiki和歌山.Click -= EventHandler;
                }

                _btnTiiki和歌山 = value;
                if (_btnTiiki和歌山 != null)
                {
                    _btnTiiki和歌山.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki鳥取
        {
            get
            {
                return _btnTiiki鳥取;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki鳥取_Click;
                if (_btnTiiki鳥取 != null)
                {
                    _btnTiiki鳥取.Click -= EventHandler;
                }

                // This button follows the same wiring rule as the 42 other prefecture buttons in
                // this file.
                _btnTiiki鳥取 = value;
                if (_btnTiiki鳥取 != null)
                {
                    _btnTiiki鳥取.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki島根
        {
            get
            {
                return _btnTiiki島根;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki島根_Click;
                if (_btnTiiki島根 != null)
                {
                    _btnTiiki島根.Click -= EventHandler;
                }

                _btnTiiki島根 = value;
                if (_btnTiiki島根 != null)
                {
                    _btnTiiki島根.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki岡山
        {
            get
            {
                return _btnTiiki岡山;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki岡山_Click;
                if (_btnTiiki岡山 != null)
                {
                    _btnTiiki岡山.Click -= EventHandler;
                }

                // If the old reference is null, there is nothing to unhook and only the attach
                // step runs.
                _btnTiiki岡山 = value;
                if (_btnTiiki岡山 != null)
                {
                    _btnTiiki岡山.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki広島
        {
            get
            {
                return _btnTiiki広島;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki広島_Click;
                if (_btnTiiki広島 != null)
                {
                    _btnTiiki広島.Click -= EventHandler;
                }

                _btnTiiki広島 = value;
                if (_btnTiiki広島 != null)
                {
                    _btnTiiki広島.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki山口
        {
            get
            {
                return _btnTiiki山口;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki山口_Click;
                if (_btnTiiki山口 != null)
                {
                    _btnTiiki山口.Click -= EventHandler;
                }

                // Hooks are only moved, never duplicated, as long as all assignments go through
                // this setter.
                _btnTiiki山口 = value;
                if (_btnTiiki山口 != null)
                {
                    _btnTiiki山口.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki徳島
        {
            get
            {
                return _btnTiiki徳島;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki徳島_Click;
                if (_btnTiiki徳島 != null)
                {
                    _btnTiiki徳島.Click -= EventHandler;
                }

                _btnTiiki徳島 = value;
                if (_btnTiiki徳島 != null)
                {
                    _btnTiiki徳島.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki香川
        {
            get
            {
                return _btnTiiki香川;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki香川_Click;
                if (_btnTiiki香川 != null)
                {
                    _btnTiiki香川.Click -= EventHandler;
                }

                // Wiring the Click event directly outside this setter would bypass the removal
                // step and could double the handler.
                _btnTiiki香川 = value;
                if (_btnTiiki香川 != null)
                {
                    _btnTiiki香川.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki愛媛
        {
            get
            {
                return _btnTiiki愛媛;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki愛媛_Click;
                if (_btnTiiki愛媛 != null)
                {
                    _btnTiiki愛媛.Click -= EventHandler;
                }

                _btnTiiki愛媛 = value;
                if (_btnTiiki愛媛 != null)
                {
                    _btnTiiki愛媛.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki高知
        {
            get
            {
                return _btnTiiki高知;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki高知_Click;
                if (_btnTiiki高知 != null)
                {
                    _btnTiiki高知.Click -= EventHandler;
                }

                // The field is written inside the lock, so readers on other threads that do not
                // lock may still see the old value briefly.
                _btnTiiki高知 = value;
                if (_btnTiiki高知 != null)
                {
                    _btnTiiki高知.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki福岡
        {
            get
            {
                return _btnTiiki福岡;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki福岡_Click;
                if (_btnTiiki福岡 != null)
                {
                    _btnTiiki福岡.Click -= EventHandler;
                }

                _btnTiiki福岡 = value;
                if (_btnTiiki福岡 != null)
                {
                    _btnTiiki福岡.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki佐賀
        {
            get
            {
                return _btnTiiki佐賀;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki佐賀_Click;
                if (_btnTiiki佐賀 != null)
                {
                    _btnTiiki佐賀.Click -= EventHandler;
                }

                // The same pattern applies as for the other Kyushu buttons, with the handler fixed
                // to 佐賀.
                _btnTiiki佐賀 = value;
                if (_btnTiiki佐賀 != null)
                {
                    _btnTiiki佐賀.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki長崎
        {
            get
            {
                return _btnTiiki長崎;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki長崎_Click;
                if (_btnTiiki長崎 != null)
                {
                    _btnTiiki長崎.Click -= EventHandler;
                }

                _btnTiiki長崎 = value;
                if (_btnTiiki長崎 != null)
                {
                    _btnTiiki長崎.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki熊本
        {
            get
            {
                return _btnTiiki熊本;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki熊本_Click;
                if (_btnTiiki熊本 != null)
                {
                    _btnTiiki熊本.Click -= EventHandler;
                }

                _btnTiiki熊本 = value;
                if (_btnTiiki熊本 != null)
                {
                    _btnTiiki熊本.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki大分
        {
            get
            {
                return _btnTiiki大分;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki大分_Click;
                if (_btnTiiki大分 != null)
                {
                    _btnTiiki大分.Click -= EventHandler;
                }

                // Setting the property to null unhooks 大分 clicks without replacing the button.
                _btnTiiki大分 = value;
                if (_btnTiiki大分 != null)
                {
                    _btnTiiki大分.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki宮崎
        {
            get
            {
                return _btnTiiki宮崎;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki宮崎_Click;
                if (_btnTiiki宮崎 != null)
                {
                    _btnTiiki宮崎.Click -= EventHandler;
                }

                _btnTiiki宮崎 = value;
                if (_btnTiiki宮崎 != null)
                {
                    _btnTiiki宮崎.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki沖縄
        {
            get
            {
                return _btnTiiki沖縄;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki沖縄_Click;
                if (_btnTiiki沖縄 != null)
                {
                    _btnTiiki沖縄.Click -= EventHandler;
                }

                // 沖縄 appears before 鹿児島 in this file. The order of the properties has no effect on
                // behaviour.
                _btnTiiki沖縄 = value;
                if (_btnTiiki沖縄 != null)
                {
                    _btnTiiki沖縄.Click += EventHandler;
                }
            }
        }

        internal virtual Button btnTiiki鹿児島
        {
            get
            {
                return _btnTiiki鹿児島;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki鹿児島_Click;
                if (_btnTiiki鹿児島 != null)
                {
                    _btnTiiki鹿児島.Click -= EventHandler;
                }

                _btnTiiki鹿児島 = value;
                if (_btnTiiki鹿児島 != null)
                {
                    _btnTiiki鹿児島.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// The panel is only a container, so no handler follows it when it is replaced.
        /// </summary>
        internal virtual Panel pnlTiiki
        {
            get
            {
                return _pnlTiiki;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlTiiki = value;
            }
        }

        /// <summary>
        /// The list box carries no wired events. Replacing it only changes the reference.
        /// </summary>
        internal virtual ListBox lboxJKTiiki
        {
            get
            {
                return _lboxJKTiiki;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lboxJKTiiki = value;
            }
        }

        /// <summary>
        /// The 2016 and 2017 check boxes have no handler here, so a change in their state does not
        /// fire anything from this file.
        /// </summary>
        internal virtual CheckBox chkJKNendo2016
        {
            get
            {
                return _chkJKNendo2016;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkJKNendo2016 = value;
            }
        }

        internal virtual CheckBox chkJKNendo2017
        {
            get
            {
                return _chkJKNendo2017;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkJKNendo2017 = value;
            }
        }

        /// <summary>
        /// Label43 and Label44 are used as they stand, and their setters only store the reference.
        /// </summary>
        internal virtual Label Label43
        {
            get
            {
                return _Label43;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label43 = value;
            }
        }

        internal virtual Label Label44
        {
            get
            {
                return _Label44;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label44 = value;
            }
        }

        internal virtual Label lblDaigaku50
        {
            get
            {
                return _lblDaigaku50;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblDaigaku50 = value;
            }
        }

        /// <summary>
        /// The university initial buttons use the same move-the-handler pattern as the prefecture
        /// buttons.
        /// </summary>
        internal virtual Button btnDaigakuA
        {
            get
            {
                return _btnDaigakuA;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The delegate equality rule is what lets this removal find the handler that was
                // added on a previous assignment.
                EventHandler EventHandler = btnDaigakuA_Click;
                if (_btnDaigakuA != null)
                {
                    _btnDaigakuA.Click -= EventHandler;
                }

                // Null is allowed. With null, btnDaigakuA_Click has no source until another button
                // is assigned.
                _btnDaigakuA = value;
                if (_btnDaigakuA != null)
                {
                    _btnDaigakuA.Click += EventHandler;
                }
            }
        }
    }
}
