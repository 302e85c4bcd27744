/*
 * Loads a comma-separated table from Daigaku.csv beside the executable and filters it by year, by
 * a list of prefectures and, optionally, by the first kana of one column. The matches appear in a
 * grid that can be saved back out as CSV. frmMain_Load reads the file once into the grid columns
 * and daigakuRows. SearchDaigaku then clears the grid and rebuilds it from those cached rows,
 * using the current state of the two year boxes and lboxJKTiiki. All 47 prefecture buttons call
 * SetJKTiiki, which toggles one name and searches again, and the control properties move Click
 * handlers to whichever control is currently assigned.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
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
        /// AccessedThroughProperty ties this field to the property of the same name without the
        /// underscore. The rest of the form reads and assigns controls through those properties,
        /// and the setters are where Click handlers are attached, so writing a field directly would
        /// skip that wiring.
        /// </summary>
        [AccessedThroughProperty("btnJKOption")]
        private Button _btnJKOption;
        /// <summary>
        /// Backs lblTiiki. Its property attaches no event, so this field only holds the label.
        /// </summary>
        [AccessedThroughProperty("lblTiiki")]
        private Label _lblTiiki;
        /// <summary>
        /// The prefecture button fields run from here to 鹿児島. Each is paired with a property whose
        /// setter wires a handler that passes that prefecture's name to SetJKTiiki.
        /// </summary>
        [AccessedThroughProperty("btnTiiki北海道")]
        private Button _btnTiiki北海道;
        [AccessedThroughProperty("btnTiiki青森")]
        private Button _btnTiiki青森;
        [AccessedThroughProperty("btnTiiki秋田")]
        private Button _btnTiiki秋田;
        [AccessedThroughProperty("btnTiiki岩手")]
        private Button _btnTiiki岩手;
        [AccessedThroughProperty("btnTiiki宮城")]
        private Button _btnTiiki宮城;
        [AccessedThroughProperty("btnTiiki福島")]
        private Button _btnTiiki福島;
        [AccessedThroughProperty("btnTiiki山形")]
        private Button _btnTiiki山形;
        [AccessedThroughProperty("btnTiiki茨城")]
        private Button _btnTiiki茨城;
        [AccessedThroughProperty("btnTiiki栃木")]
        private Button _btnTiiki栃木;
        [AccessedThroughProperty("btnTiiki群馬")]
        private Button _btnTiiki群馬;
        [AccessedThroughProperty("btnTiiki埼玉")]
        private Button _btnTiiki埼玉;
        [AccessedThroughProperty("btnTiiki千葉")]
        private Button _btnTiiki千葉;
        [AccessedThroughProperty("btnTiiki東京")]
        private Button _btnTiiki東京;
        [AccessedThroughProperty("btnTiiki神奈川")]
        private Button _btnTiiki神奈川;
        [AccessedThroughProperty("btnTiiki新潟")]
        private Button _btnTiiki新潟;
        [AccessedThroughProperty("btnTiiki富山")]
        private Button _btnTiiki富山;
        [AccessedThroughProperty("btnTiiki石川")]
        private Button _btnTiiki石川;
        [AccessedThroughProperty("btnTiiki福井")]
        private Button _btnTiiki福井;
        [AccessedThroughProperty("btnTiiki山梨")]
        private Button _btnTiiki山梨;
        [AccessedThroughProperty("btnTiiki長野")]
        private Button _btnTiiki長野;
        [AccessedThroughProperty("btnTiiki岐阜")]
        private Button _btnTiiki岐阜;
        [AccessedThroughProperty("btnTiiki静岡")]
        private Button _btnTiiki静岡;
        [AccessedThroughProperty("btnTiiki愛知")]
        private Button _btnTiiki愛知;
        [AccessedThroughProperty("btnTiiki三重")]
        private Button _btnTiiki三重;
        [AccessedThroughProperty("btnTiiki滋賀")]
        private Button _btnTiiki滋賀;
        [AccessedThroughProperty("btnTiiki京都")]
        private Button _btnTiiki京都;
        [AccessedThroughProperty("btnTiiki大阪")]
        private Button _btnTiiki大阪;
        [AccessedThroughProperty("btnTiiki兵庫")]
        private Button _btnTiiki兵庫;
        [AccessedThroughProperty("btnTiiki奈良")]
        private Button _btnTiiki奈良;
        [AccessedThroughProperty("btnTiiki和歌山")]
        private Button _btnTiiki和歌山;
        [AccessedThroughProperty("btnTiiki鳥取")]
        private Button _btnTiiki鳥取;
        [AccessedThroughProperty("btnTiiki島根")]
        private Button _btnTiiki島根;
        [AccessedThroughProperty("btnTiiki岡山")]
        private Button _btnTiiki岡山;
        [AccessedThroughProperty("btnTiiki広島")]
        private Button _btnTiiki広島;
        [AccessedThroughProperty("btnTiiki山口")]
        private Button _btnTiiki山口;
        [AccessedThroughProperty("btnTiiki徳島")]
        private Button _btnTiiki徳島;
        [AccessedThroughProperty("btnTiiki香川")]
        private Button _btnTiiki香川;
        [AccessedThroughProperty("btnTiiki愛媛")]
        private Button _btnTiiki愛媛;
        [AccessedThroughProperty("btnTiiki高知")]
        private Button _btnTiiki高知;
        [AccessedThroughProperty("btnTiiki福岡")]
        private Button _btnTiiki福岡;
        [AccessedThroughProperty("btnTiiki佐賀")]
        private Button _btnTiiki佐賀;
        [AccessedThroughProperty("btnTiiki長崎")]
        private Button _btnTiiki長崎;
        [AccessedThroughProperty("btnTiiki熊本")]
        private Button _btnTiiki熊本;
        [AccessedThroughProperty("btnTiiki大分")]
        private Button _btnTiiki大分;
        [AccessedThroughProperty("btnTiiki宮崎")]
        private Button _btnTiiki宮崎;
        [AccessedThroughProperty("btnTiiki沖縄")]
        private Button _btnTiiki沖縄;
        [AccessedThroughProperty("btnTiiki鹿児島")]
        private Button _btnTiiki鹿児島;
        /// <summary>
        /// Holds the panel whose Visible flag btnJKOption_Click flips.
        /// </summary>
        [AccessedThroughProperty("pnlTiiki")]
        private Panel _pnlTiiki;
        /// <summary>
        /// Holds the chosen prefecture names. SearchDaigaku matches row[1] against its items, and
        /// an empty list lets any prefecture through.
        /// </summary>
        [AccessedThroughProperty("lboxJKTiiki")]
        private ListBox _lboxJKTiiki;
        /// <summary>
        /// When this box is checked, rows whose first field is exactly "2016" pass the year test.
        /// </summary>
        [AccessedThroughProperty("chkJKNendo2016")]
        private CheckBox _chkJKNendo2016;
        /// <summary>
        /// When this box is checked, rows whose first field is exactly "2017" pass the year test;
        /// it is read independently of the 2016 box.
        /// </summary>
        [AccessedThroughProperty("chkJKNendo2017")]
        private CheckBox _chkJKNendo2017;
        [AccessedThroughProperty("Label43")]
        private Label _Label43;
        [AccessedThroughProperty("Label44")]
        private Label _Label44;
        [AccessedThroughProperty("lblDaigaku50")]
        private Label _lblDaigaku50;
        /// <summary>
        /// Backs the button whose handler runs the A-row kana search.
        /// </summary>
        [AccessedThroughProperty("btnDaigakuA")]
        private Button _btnDaigakuA;
        /// <summary>
        /// Backs the result grid. SearchDaigaku fills it and ExportResult reads it back.
        /// </summary>
        [AccessedThroughProperty("dgvResult")]
        private DataGridView _dgvResult;

        /// <summary>
        /// The rows of the data file, read once when the form loads; every search picks from them.
        /// </summary>
        private List<string[]> daigakuRows;

        /// <summary>
        /// Assigning a button here moves the btnJKOption_Click subscription from the previous
        /// button to the new one.
        /// </summary>
        internal virtual Button btnJKOption
        {
            get
            {
                return _btnJKOption;
            }

            // Synchronized makes this setter lock on the form instance while it runs, so two of
            // these setters on one form cannot interleave their detach and attach steps.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The delegate is built once and used for both -= and +=. Removal would also match
                // a fresh delegate, since delegates with the same target and method compare equal.
                EventHandler EventHandler = btnJKOption_Click;
                if (_btnJKOption != null)
                {
                    // Detaching the outgoing button first stops it from still toggling the panel
                    // after it is replaced. It also keeps a reassignment of the same button from
                    // subscribing twice.
                    _btnJKOption.Click -= EventHandler;
                }

                // Null is accepted and leaves the property with no button and no subscription.
                _btnJKOption = value;
                if (_btnJKOption != null)
                {
                    // Only the current, non-null button is subscribed, so one click on it toggles
                    // pnlTiiki once.
                    _btnJKOption.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Plain wrapper: the setter stores the label and wires nothing.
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
        /// Moves the btnTiiki北海道_Click subscription to the newly assigned button; that handler
        /// toggles 北海道 in lboxJKTiiki.
        /// </summary>
        internal virtual Button btnTiiki北海道
        {
            get
            {
                return _btnTiiki北海道;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = btnTiiki北海道_Click;
                if (_btnTiiki北海道 != null)
                {
                    // Without this removal, a replaced 北海道 button would keep calling
                    // SetJKTiiki("北海道").
                    _btnTiiki北海道.Click -= EventHandler;
                }

                _btnTiiki北海道 = value;
                if (_btnTiiki北海道 != null)
                {
                    // Subscribes only a non-null replacement, so assigning null simply unhooks the
                    // old button.
                    _btnTiiki北海道.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Uses the same detach-then-attach wiring for 青森; a click adds or removes 青森 and searches
        /// again.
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

        /// <summary>
        /// Rewires btnTiiki秋田_Click to the assigned button, which toggles 秋田 in the condition list.
        /// </summary>
        internal virtual Button btnTiiki秋田
        {
            get
            {
                return _btnTiiki秋田;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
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

        /// <summary>
        /// Moves the 岩手 handler to the new button, so only the current button changes the list.
        /// </summary>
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

                _btnTiiki岩手 = value;
                if (_btnTiiki岩手 != null)
                {
                    _btnTiiki岩手.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Uses the same wiring for 宮城; its handler passes the literal "宮城" to SetJKTiiki.
        /// </summary>
        internal virtual Button btnTiiki宮城
        {
            get
            {
                return _btnTiiki宮城;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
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

        /// <summary>
        /// Rewires the 福島 click. A click on the current button toggles 福島 and refreshes the grid.
        /// </summary>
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

                _btnTiiki福島 = value;
                if (_btnTiiki福島 != null)
                {
                    _btnTiiki福島.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Moves btnTiiki山形_Click to the new button; the old button stops affecting the search.
        /// </summary>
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

        /// <summary>
        /// Uses the same detach-then-attach pattern for 茨城.
        /// </summary>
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

                _btnTiiki茨城 = value;
                if (_btnTiiki茨城 != null)
                {
                    _btnTiiki茨城.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Rewires the 栃木 handler, which toggles 栃木 and runs a search with no kana condition.
        /// </summary>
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

        /// <summary>
        /// Moves the 群馬 subscription; reassigning the same button leaves exactly one subscription.
        /// </summary>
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

                _btnTiiki群馬 = value;
                if (_btnTiiki群馬 != null)
                {
                    _btnTiiki群馬.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Rewires btnTiiki埼玉_Click to the assigned button.
        /// </summary>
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

        /// <summary>
        /// Uses the same wiring for 千葉; its click toggles 千葉 in lboxJKTiiki.
        /// </summary>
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

                _btnTiiki千葉 = value;
                if (_btnTiiki千葉 != null)
                {
                    _btnTiiki千葉.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Moves the 東京 handler. Rows pass this prefecture only when row[1] is exactly "東京".
        /// </summary>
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

                _btnTiiki東京 = value;
                if (_btnTiiki東京 != null)
                {
                    _btnTiiki東京.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Rewires 神奈川; the name is matched against row[1] as the whole three-character string.
        /// </summary>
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

        /// <summary>
        /// Uses the same detach-then-attach pattern for 新潟.
        /// </summary>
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

                _btnTiiki新潟 = value;
                if (_btnTiiki新潟 != null)
                {
                    _btnTiiki新潟.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Moves btnTiiki富山_Click to the new button, which toggles 富山.
        /// </summary>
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

        /// <summary>
        /// Rewires the 石川 click to the current button only.
        /// </summary>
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

                _btnTiiki石川 = value;
                if (_btnTiiki石川 != null)
                {
                    _btnTiiki石川.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Uses the same wiring for 福井; clicking it twice returns the list to its earlier contents.
        /// </summary>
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

        /// <summary>
        /// Moves the 山梨 handler to the assigned button.
        /// </summary>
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

                _btnTiiki山梨 = value;
                if (_btnTiiki山梨 != null)
                {
                    _btnTiiki山梨.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Rewires 長野, whose click adds or removes 長野 and rebuilds the grid.
        /// </summary>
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

        /// <summary>
        /// Uses the same detach-then-attach pattern for 岐阜.
        /// </summary>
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

                _btnTiiki岐阜 = value;
                if (_btnTiiki岐阜 != null)
                {
                    _btnTiiki岐阜.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Moves btnTiiki静岡_Click so that only the current button toggles 静岡.
        /// </summary>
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

        /// <summary>
        /// Rewires the 愛知 click; its handler passes "愛知" to SetJKTiiki.
        /// </summary>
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

                _btnTiiki愛知 = value;
                if (_btnTiiki愛知 != null)
                {
                    _btnTiiki愛知.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Uses the same wiring for 三重.
        /// </summary>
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

        /// <summary>
        /// Moves the 滋賀 subscription from the old button to the new one.
        /// </summary>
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

                _btnTiiki滋賀 = value;
                if (_btnTiiki滋賀 != null)
                {
                    _btnTiiki滋賀.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Rewires 京都. Rows match only when row[1] holds exactly "京都".
        /// </summary>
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

        /// <summary>
        /// Uses the same detach-then-attach pattern for 大阪.
        /// </summary>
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

                _btnTiiki大阪 = value;
                if (_btnTiiki大阪 != null)
                {
                    _btnTiiki大阪.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Moves btnTiiki兵庫_Click to the assigned button; it toggles 兵庫.
        /// </summary>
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

        /// <summary>
        /// Rewires the 奈良 click to the current button.
        /// </summary>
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

                _btnTiiki奈良 = value;
                if (_btnTiiki奈良 != null)
                {
                    _btnTiiki奈良.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Uses the same wiring for 和歌山, matched against row[1] as the whole three-character
        /// string.
        /// </summary>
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

        /// <summary>
        /// Moves the 鳥取 handler, which toggles 鳥取 and searches again.
        /// </summary>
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

                _btnTiiki鳥取 = value;
                if (_btnTiiki鳥取 != null)
                {
                    _btnTiiki鳥取.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Rewires 島根 to the assigned button only.
        /// </summary>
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

        /// <summary>
        /// Uses the same detach-then-attach pattern for 岡山.
        /// </summary>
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

                _btnTiiki岡山 = value;
                if (_btnTiiki岡山 != null)
                {
                    _btnTiiki岡山.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Moves btnTiiki広島_Click; the replaced button no longer changes lboxJKTiiki.
        /// </summary>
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

        /// <summary>
        /// Rewires the 山口 click to the new button.
        /// </summary>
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

                _btnTiiki山口 = value;
                if (_btnTiiki山口 != null)
                {
                    _btnTiiki山口.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Uses the same wiring for 徳島; its handler toggles 徳島.
        /// </summary>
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

        /// <summary>
        /// Moves the 香川 subscription to the current button.
        /// </summary>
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

                _btnTiiki香川 = value;
                if (_btnTiiki香川 != null)
                {
                    _btnTiiki香川.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Rewires 愛媛, whose click adds or removes 愛媛 and rebuilds the grid.
        /// </summary>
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

        /// <summary>
        /// Uses the same detach-then-attach pattern for 高知.
        /// </summary>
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

                _btnTiiki高知 = value;
                if (_btnTiiki高知 != null)
                {
                    _btnTiiki高知.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Moves btnTiiki福岡_Click to the assigned button.
        /// </summary>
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

        /// <summary>
        /// Rewires the 佐賀 click; it passes the literal "佐賀".
        /// </summary>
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

                _btnTiiki佐賀 = value;
                if (_btnTiiki佐賀 != null)
                {
                    _btnTiiki佐賀.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Uses the same wiring for 長崎.
        /// </summary>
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

        /// <summary>
        /// Moves the 熊本 handler, which toggles 熊本 in the condition list.
        /// </summary>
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

        /// <summary>
        /// Rewires 大分 to the current button only.
        /// </summary>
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

                _btnTiiki大分 = value;
                if (_btnTiiki大分 != null)
                {
                    _btnTiiki大分.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Uses the same detach-then-attach pattern for 宮崎.
        /// </summary>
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

        /// <summary>
        /// Moves btnTiiki沖縄_Click to the new button; it toggles 沖縄.
        /// </summary>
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

                _btnTiiki沖縄 = value;
                if (_btnTiiki沖縄 != null)
                {
                    _btnTiiki沖縄.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Rewires the 鹿児島 click. Its handler passes the three-character name, matched against
        /// row[1] as a whole.
        /// </summary>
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
        /// Plain wrapper for the panel; assigning it attaches no event.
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
        /// Plain wrapper for the condition list. Items are added and removed only through
        /// SetJKTiiki in this form.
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
        /// Plain wrapper. The box's Checked state is read at the moment SearchDaigaku runs.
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

        /// <summary>
        /// Plain wrapper, read the same way as the 2016 box during each search.
        /// </summary>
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
        /// Assigning a button here moves the btnDaigakuA_Click subscription, so only the current
        /// button starts the A-row search.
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
                EventHandler EventHandler = btnDaigakuA_Click;
                if (_btnDaigakuA != null)
                {
                    _btnDaigakuA.Click -= EventHandler;
                }

                _btnDaigakuA = value;
                if (_btnDaigakuA != null)
                {
                    _btnDaigakuA.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// The result of the search. It is read-only and carries no wired events.
        /// </summary>
        internal virtual DataGridView dgvResult
        {
            get
            {
                return _dgvResult;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _dgvResult = value;
            }
        }

        public frmMain()
        {
            // The data file is not read here; frmMain_Load reads it.
            InitializeComponent();
        }

        /// <summary>
        /// Reads the data file beside the exe into the result grid's columns and rows, then shows
        /// every row that the start conditions let through.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // The path is built from BaseDirectory, so the file is found beside the executable
            // whatever the working directory is. ReadAllLines with Encoding.UTF8 skips a leading
            // UTF-8 byte order mark, so the first header name is read without it. A missing file
            // throws here, before any column is created.
            string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Daigaku.csv"), Encoding.UTF8);
            // The first line is taken as the header and must exist. Each comma-separated name
            // becomes one column and is used as both its name and its header text. Splitting on
            // every comma means a header name cannot itself contain a comma.
            foreach (string name in lines[0].Split(','))
            {
                // Columns are added in file order, and SearchDaigaku relies on that order: field 0
                // is the year, field 1 the prefecture and field 3 the kana reading.
                dgvResult.Columns.Add(name, name);
            }

            // Skip(1) drops the header, Where drops blank lines such as a trailing empty one, and
            // each remaining line is split into fields. ToList splits once here, so later searches
            // reuse the arrays. For example, the line "2017,東京,a,イb" becomes
            // {"2017","東京","a","イb"}.
            daigakuRows = lines.Skip(1).Where(line => line.Length > 0).Select(line => line.Split(',')).ToList();
            // An empty kana set means no 50音 condition, so the first view is filtered only by the
            // year boxes and lboxJKTiiki as they stand at load.
            SearchDaigaku("");
        }

        private void btnJKOption_Click(object sender, EventArgs e)
        {
            // Only the panel's visibility changes. The chosen prefectures stay in lboxJKTiiki and
            // the grid is not searched again.
            pnlTiiki.Visible = !pnlTiiki.Visible;
        }

        /// <summary>
        /// Each handler passes a literal name that SearchDaigaku compares with row[1] by
        /// whole-string equality. The CSV must hold exactly this text, so a longer form of the name
        /// would not match.
        /// </summary>
        private void btnTiiki北海道_Click(object sender, EventArgs e) { SetJKTiiki("北海道"); }
        private void btnTiiki青森_Click(object sender, EventArgs e) { SetJKTiiki("青森"); }
        private void btnTiiki秋田_Click(object sender, EventArgs e) { SetJKTiiki("秋田"); }
        private void btnTiiki岩手_Click(object sender, EventArgs e) { SetJKTiiki("岩手"); }
        private void btnTiiki宮城_Click(object sender, EventArgs e) { SetJKTiiki("宮城"); }
        private void btnTiiki福島_Click(object sender, EventArgs e) { SetJKTiiki("福島"); }
        private void btnTiiki山形_Click(object sender, EventArgs e) { SetJKTiiki("山形"); }
        private void btnTiiki茨城_Click(object sender, EventArgs e) { SetJKTiiki("茨城"); }
        private void btnTiiki栃木_Click(object sender, EventArgs e) { SetJKTiiki("栃木"); }
        private void btnTiiki群馬_Click(object sender, EventArgs e) { SetJKTiiki("群馬"); }
        private void btnTiiki埼玉_Click(object sender, EventArgs e) { SetJKTiiki("埼玉"); }
        private void btnTiiki千葉_Click(object sender, EventArgs e) { SetJKTiiki("千葉"); }
        private void btnTiiki東京_Click(object sender, EventArgs e) { SetJKTiiki("東京"); }
        private void btnTiiki神奈川_Click(object sender, EventArgs e) { SetJKTiiki("神奈川"); }
        private void btnTiiki新潟_Click(object sender, EventArgs e) { SetJKTiiki("新潟"); }
        private void btnTiiki富山_Click(object sender, EventArgs e) { SetJKTiiki("富山"); }
        private void btnTiiki石川_Click(object sender, EventArgs e) { SetJKTiiki("石川"); }
        private void btnTiiki福井_Click(object sender, EventArgs e) { SetJKTiiki("福井"); }
        private void btnTiiki山梨_Click(object sender, EventArgs e) { SetJKTiiki("山梨"); }
        private void btnTiiki長野_Click(object sender, EventArgs e) { SetJKTiiki("長野"); }
        private void btnTiiki岐阜_Click(object sender, EventArgs e) { SetJKTiiki("岐阜"); }
        private void btnTiiki静岡_Click(object sender, EventArgs e) { SetJKTiiki("静岡"); }
        private void btnTiiki愛知_Click(object sender, EventArgs e) { SetJKTiiki("愛知"); }
        private void btnTiiki三重_Click(object sender, EventArgs e) { SetJKTiiki("三重"); }
        private void btnTiiki滋賀_Click(object sender, EventArgs e) { SetJKTiiki("滋賀"); }
        private void btnTiiki京都_Click(object sender, EventArgs e) { SetJKTiiki("京都"); }
        private void btnTiiki大阪_Click(object sender, EventArgs e) { SetJKTiiki("大阪"); }
        private void btnTiiki兵庫_Click(object sender, EventArgs e) { SetJKTiiki("兵庫"); }
        private void btnTiiki奈良_Click(object sender, EventArgs e) { SetJKTiiki("奈良"); }
        private void btnTiiki和歌山_Click(object sender, EventArgs e) { SetJKTiiki("和歌山"); }
        private void btnTiiki鳥取_Click(object sender, EventArgs e) { SetJKTiiki("鳥取"); }
        private void btnTiiki島根_Click(object sender, EventArgs e) { SetJKTiiki("島根"); }
        private void btnTiiki岡山_Click(object sender, EventArgs e) { SetJKTiiki("岡山"); }
        private void btnTiiki広島_Click(object sender, EventArgs e) { SetJKTiiki("広島"); }
        private void btnTiiki山口_Click(object sender, EventArgs e) { SetJKTiiki("山口"); }
        private void btnTiiki徳島_Click(object sender, EventArgs e) { SetJKTiiki("徳島"); }
        private void btnTiiki香川_Click(object sender, EventArgs e) { SetJKTiiki("香川"); }
        private void btnTiiki愛媛_Click(object sender, EventArgs e) { SetJKTiiki("愛媛"); }
        private void btnTiiki高知_Click(object sender, EventArgs e) { SetJKTiiki("高知"); }
        private void btnTiiki福岡_Click(object sender, EventArgs e) { SetJKTiiki("福岡"); }
        private void btnTiiki佐賀_Click(object sender, EventArgs e) { SetJKTiiki("佐賀"); }
        private void btnTiiki長崎_Click(object sender, EventArgs e) { SetJKTiiki("長崎"); }
        private void btnTiiki熊本_Click(object sender, EventArgs e) { SetJKTiiki("熊本"); }
        private void btnTiiki大分_Click(object sender, EventArgs e) { SetJKTiiki("大分"); }
        private void btnTiiki宮崎_Click(object sender, EventArgs e) { SetJKTiiki("宮崎"); }
        private void btnTiiki沖縄_Click(object sender, EventArgs e) { SetJKTiiki("沖縄"); }
        private void btnTiiki鹿児島_Click(object sender, EventArgs e) { SetJKTiiki("鹿児島"); }

        /// <summary>
        /// Puts the prefecture into the condition list, or takes it out when it is listed already,
        /// and searches again without a 50音 condition.
        /// </summary>
        private void SetJKTiiki(string tiiki)
        {
            // Items.Contains compares with Equals, so an equal string counts as present even when
            // it is a different instance.
            if (lboxJKTiiki.Items.Contains(tiiki))
            {
                // A second click on the same prefecture removes it again, so the buttons act as
                // toggles and this method never adds a name twice.
                lboxJKTiiki.Items.Remove(tiiki);
            }
            else
            {
                // New names go to the end of the list. Only membership affects the search, not
                // order.
                lboxJKTiiki.Items.Add(tiiki);
            }

            // Passing "" drops any A-row condition set by btnDaigakuA_Click. For example, clicking
            // 東京 once gives ["東京"] and shows only 東京 rows; clicking it again empties the list, so
            // every prefecture passes again.
            SearchDaigaku("");
        }

        private void btnDaigakuA_Click(object sender, EventArgs e)
        {
            // The string is a set of single characters, not a prefix: a row passes when row[3]
            // starts with any one of these five katakana. Matching is by exact char, so a reading
            // written in hiragana or half-width kana would not pass.
            SearchDaigaku("アイウエオ");
        }

        /// <summary>
        /// Shows the rows whose year box is checked and whose prefecture is in lboxJKTiiki (an empty
        /// list means every prefecture). A non-empty daigaku50 also asks for a reading that starts
        /// with one of its kana.
        /// </summary>
        private void SearchDaigaku(string daigaku50)
        {
            // Clearing first makes each search a full rebuild from daigakuRows, so results never
            // pile up across searches.
            dgvResult.Rows.Clear();
            // daigakuRows must already be filled by frmMain_Load. The loop keeps the file's row
            // order.
            foreach (string[] row in daigakuRows)
            {
                // Only the exact texts "2016" and "2017" can pass, and only while their box is
                // checked; with both boxes unchecked the grid stays empty. For example, row[0]
                // "2016" with only the 2017 box checked gives false || false, so the row is
                // dropped.
                bool nendo = (row[0] == "2016" && chkJKNendo2016.Checked) || (row[0] == "2017" && chkJKNendo2017.Checked);
                // An empty list means no prefecture condition. row[0] and row[1] are read for
                // every row, so each stored row needs at least two fields.
                bool tiiki = lboxJKTiiki.Items.Count == 0 || lboxJKTiiki.Items.Contains(row[1]);
                // && short-circuits, so row[3][0] is read only when a kana set was given; such a
                // row then needs a fourth field that is not empty. Traced with "アイウエオ": a row[3]
                // starting with イ gives IndexOf 1 and is kept, while one starting with カ gives -1
                // and is dropped.
                if (nendo && tiiki && (daigaku50.Length == 0 || daigaku50.IndexOf(row[3][0]) >= 0))
                {
                    // The string[] binds to the params object[] overload as the value array
                    // itself, so field n goes into column n. The cells hold the file's text as
                    // strings, not parsed numbers.
                    dgvResult.Rows.Add(row);
                }
            }
        }

        private void MenuTResultExp_Click(object sender, EventArgs e)
        {
            // The filter lists only .csv files, and DefaultExt adds .csv when a name is typed
            // without an extension. The using block disposes the dialog once it closes.
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "CSV ファイル (*.csv)|*.csv", DefaultExt = "csv" })
            {
                // Cancelling writes nothing. Passing this makes the form the dialog's owner, so
                // the dialog stays modal to it.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // ExportResult takes the path as a parameter, so the writing does not depend
                    // on the dialog.
                    ExportResult(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Writes the grid's header and rows, in the order the grid shows them, as UTF-8 CSV.
        /// </summary>
        internal void ExportResult(string path)
        {
            // The header goes first so the output starts with a column line, as frmMain_Load's
            // input does.
            List<string> lines = new List<string>();
            // Headers are taken in Columns collection order, not DisplayIndex, which is the order
            // frmMain_Load added them.
            lines.Add(string.Join(",", dgvResult.Columns.Cast<DataGridViewColumn>().Select(column => column.HeaderText)));
            // Rows are written in the order dgvResult.Rows holds them, which is the order of the
            // last search result.
            foreach (DataGridViewRow row in dgvResult.Rows)
            {
                // Each cell's Value is joined as an object, and string.Join writes a null value as
                // an empty field. Values are written unquoted, so the file reads back with the
                // same fields only while no value contains a comma.
                lines.Add(string.Join(",", row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value)));
            }

            // WriteAllLines replaces any existing file and, with Encoding.UTF8, writes a byte
            // order mark first. ReadAllLines in frmMain_Load skips that mark, so an exported file
            // can be loaded back as Daigaku.csv.
            File.WriteAllLines(path, lines, Encoding.UTF8);
        }
    }
}
