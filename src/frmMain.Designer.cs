using System.Drawing;
using System.Windows.Forms;

namespace Xam17M_S
{
    public partial class frmMain
    {
        /// <summary>
        /// Creates every control and assigns it through its property, so that each setter wires
        /// the control's handler, then lays the controls out in one window.
        /// </summary>
        private void InitializeComponent()
        {
            Menu = new MainMenu(new[] { new MenuItem("ツール", new[] { MenuTResultExp = new MenuItem("結果エクスポート") }) });
            Label43 = new Label { Text = "地域", Location = new Point(10, 10), AutoSize = true };
            lboxJKTiiki = new ListBox { Location = new Point(10, 30), Size = new Size(150, 110) };
            Label44 = new Label { Text = "年度", Location = new Point(180, 10), AutoSize = true };
            chkJKNendo2016 = new CheckBox { Text = "2016年度", Checked = true, Location = new Point(180, 30), AutoSize = true };
            chkJKNendo2017 = new CheckBox { Text = "2017年度", Checked = true, Location = new Point(180, 55), AutoSize = true };
            btnJKOption = new Button { Text = "オプション", Location = new Point(180, 90), Size = new Size(100, 26) };
            lblDaigaku50 = new Label { Text = "大学名 50音", Location = new Point(310, 10), AutoSize = true };
            btnDaigakuA = new Button { Text = "ア", Location = new Point(310, 30), Size = new Size(40, 26) };
            lblTiiki = new Label { Text = "地域", Location = new Point(10, 150), AutoSize = true };
            pnlTiiki = new Panel { Location = new Point(10, 170), Size = new Size(506, 178), BorderStyle = BorderStyle.FixedSingle };
            pnlTiiki.Controls.AddRange(new Control[]
            {
                btnTiiki北海道 = new Button { Text = "北海道" },
                btnTiiki青森 = new Button { Text = "青森" },
                btnTiiki秋田 = new Button { Text = "秋田" },
                btnTiiki岩手 = new Button { Text = "岩手" },
                btnTiiki宮城 = new Button { Text = "宮城" },
                btnTiiki福島 = new Button { Text = "福島" },
                btnTiiki山形 = new Button { Text = "山形" },
                btnTiiki茨城 = new Button { Text = "茨城" },
                btnTiiki栃木 = new Button { Text = "栃木" },
                btnTiiki群馬 = new Button { Text = "群馬" },
                btnTiiki埼玉 = new Button { Text = "埼玉" },
                btnTiiki千葉 = new Button { Text = "千葉" },
                btnTiiki東京 = new Button { Text = "東京" },
                btnTiiki神奈川 = new Button { Text = "神奈川" },
                btnTiiki新潟 = new Button { Text = "新潟" },
                btnTiiki富山 = new Button { Text = "富山" },
                btnTiiki石川 = new Button { Text = "石川" },
                btnTiiki福井 = new Button { Text = "福井" },
                btnTiiki山梨 = new Button { Text = "山梨" },
                btnTiiki長野 = new Button { Text = "長野" },
                btnTiiki岐阜 = new Button { Text = "岐阜" },
                btnTiiki静岡 = new Button { Text = "静岡" },
                btnTiiki愛知 = new Button { Text = "愛知" },
                btnTiiki三重 = new Button { Text = "三重" },
                btnTiiki滋賀 = new Button { Text = "滋賀" },
                btnTiiki京都 = new Button { Text = "京都" },
                btnTiiki大阪 = new Button { Text = "大阪" },
                btnTiiki兵庫 = new Button { Text = "兵庫" },
                btnTiiki奈良 = new Button { Text = "奈良" },
                btnTiiki和歌山 = new Button { Text = "和歌山" },
                btnTiiki鳥取 = new Button { Text = "鳥取" },
                btnTiiki島根 = new Button { Text = "島根" },
                btnTiiki岡山 = new Button { Text = "岡山" },
                btnTiiki広島 = new Button { Text = "広島" },
                btnTiiki山口 = new Button { Text = "山口" },
                btnTiiki徳島 = new Button { Text = "徳島" },
                btnTiiki香川 = new Button { Text = "香川" },
                btnTiiki愛媛 = new Button { Text = "愛媛" },
                btnTiiki高知 = new Button { Text = "高知" },
                btnTiiki福岡 = new Button { Text = "福岡" },
                btnTiiki佐賀 = new Button { Text = "佐賀" },
                btnTiiki長崎 = new Button { Text = "長崎" },
                btnTiiki熊本 = new Button { Text = "熊本" },
                btnTiiki大分 = new Button { Text = "大分" },
                btnTiiki宮崎 = new Button { Text = "宮崎" },
                btnTiiki沖縄 = new Button { Text = "沖縄" },
                btnTiiki鹿児島 = new Button { Text = "鹿児島" },
            });
            for (int i = 0; i < pnlTiiki.Controls.Count; i++)
            {
                pnlTiiki.Controls[i].SetBounds(5 + i % 8 * 62, 5 + i / 8 * 28, 60, 26);
            }

            dgvResult = new DataGridView
            {
                Location = new Point(10, 355),
                Size = new Size(600, 250),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
            };
            Controls.AddRange(new Control[] { Label43, lboxJKTiiki, Label44, chkJKNendo2016, chkJKNendo2017, btnJKOption, lblDaigaku50, btnDaigakuA, lblTiiki, pnlTiiki, dgvResult });
            ClientSize = new Size(620, 615);
            Text = "大学検索";
            Load += frmMain_Load;
        }
    }
}
